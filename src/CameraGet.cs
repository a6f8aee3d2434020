using UnityEngine;
/// <summary>
/// 景品獲得時にカメラの高さをずらすスクリプト
/// </summary>
public class CameraGet : MonoBehaviour
{
	Vector3 pos;
	Vector3 poss;
	public float set;
	
	void Start ()
	{
		pos = transform.localPosition;
		poss = pos;
	}
	
	void Update()
	{
		// Only y is set, so a pinch can still move z. y is raised by set only while the prize flag
		// is on.
		pos = transform.localPosition;
		if (ArmMoveD.getflg) {
			pos.y = poss.y + set;
		} else {
			pos.y = poss.y;
		}

		transform.localPosition = pos;
	}
}
