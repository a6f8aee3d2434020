using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Animates the machine's button art and shows the move count.
/// </summary>
public class Interface : MonoBehaviour
{
	public GameObject Right;
	public GameObject Flont;
	public GameObject New;

	public Text count1;

	public Sprite Right1;
	public Sprite Flont1;
	public Sprite Right2;
	public Sprite Flont2;

	public string count;
	float time = 0;
	bool flg = false;
	float intervalTime = 0.5f;

	// Use this for initialization
	void Start()
	{
		Right.GetComponent<Image>().sprite = Right1;
		Flont.GetComponent<Image>().sprite = Flont1;
	}

	// Update is called once per frame
	void Update()
	{
		// Until the right button is released (Bt1), the right button art alternates every 0.5 s.
		// From then until the forward button is released (Bt2), the front art alternates instead.
		// Both branches share time and flg. Any other button state leaves the sprites unchanged.
		if (!ArmMoveD.Bt1 && !ArmMoveD.Bt2)//ボタン押されてないとき
		{
			Flont.GetComponent<Image>().sprite = Flont1;
			time += Time.deltaTime; //時間取得

			//指定した時間が経過したら画像切り替え
			if (time >= intervalTime)
			{
				time = 0f;

				if (flg)
				{
					Right.GetComponent<Image>().sprite = Right1;
					flg = false;
				}
				else
				{
					Right.GetComponent<Image>().sprite = Right2;
					flg = true;
				}
			}
		}
		else if (ArmMoveD.Bt1 && !ArmMoveD.Bt2)//右ボタン押されたとき
		{
			Right.GetComponent<Image>().sprite = Right1;
			time += Time.deltaTime; //時間取得

			//指定した時間が経過したら画像切り替え
			if (time >= intervalTime)
			{
				time = 0f;

				if (flg)
				{
					Flont.GetComponent<Image>().sprite = Flont1;
					flg = false;
				}
				else
				{
					Flont.GetComponent<Image>().sprite = Flont2;
					flg = true;
				}
			}	
		}

		// The count is padded to three digits: 5 shows "005" and 42 shows "042". Any value above
		// 999 shows "999".
		if (ArmMoveD.count <= 9)
		{
			count = "00" + ArmMoveD.count;
		}
		else if (ArmMoveD.count <= 99)
		{
			count = "0" + ArmMoveD.count;
		}
		else if(ArmMoveD.count<=999)
		{
			count = "" + ArmMoveD.count;
		}
		else
		{
			count = "999";
		}

		count1.text = count;

		if (ArmMoveD.getflg)
		{
			// Turns one degree per frame, which is about 60 degrees a second at the 60 fps target.
			New.transform.eulerAngles += new Vector3 (0, 0, 1);
		}
    }
}
