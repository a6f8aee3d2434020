using UnityEngine;

public class Item002 : MonoBehaviour
{
    public GameObject Prefab;
    int flg;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// This fires on every step of contact. Setting getflg first keeps one catch from being
    /// recorded more than once.
    /// </summary>
    void OnCollisionStay(Collision col)
    {

        if ((col.gameObject.CompareTag("Get")) && ArmMoveD.getflg == false)
        {
            AdMobManager.instance.hide();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("ata_a17");
            Instantiate(Prefab, Prefab.transform.position, Prefab.transform.rotation);
            ArmMoveD.getflg = true;
            // A repeat win leaves newflg alone. Only the first win of Item002 raises it.
            flg = PlayerPrefs.GetInt("Item002");
            if (flg != 1)
            {
                PlayerPrefs.SetInt("Item002", 1);
                ArmMoveD.newflg = true;
            }
            // Per-stage keys are named from GameManager.select, for example "Game11_get" and
            // "Game11_short".
            if (GameManager.mode == 0)
            {
                string a = GameManager.select + "_get";
                int i;
                string b = GameManager.select + "_short";
                int s;

                s = ArmMoveD.count;

                // An unset best reads as 0 and is replaced by 999. A count of 20 against a best of
                // 15 keeps 15.
                if (PlayerPrefs.GetInt(b) == 0)
                {
                    PlayerPrefs.SetInt(b, 999);
                }
                if (PlayerPrefs.GetInt(b) > s)
                {
                    PlayerPrefs.SetInt(b, s);
                }
                i = PlayerPrefs.GetInt(a);
                i++;
                PlayerPrefs.SetInt(a, i);
            }
            Destroy(gameObject);
        }

    }
}
