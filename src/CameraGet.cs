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
		if (ArmMoveD.getflg) {
			// The whole start position is reapplied every frame. y is raised by set only while the
			// prize flag is on.
			pos.y = poss.y + set;
		} else {
			pos.y = poss.y;
		}

		transform.localPosition = pos;
	}
}
