/*
 * Each frame keeps the start x and z and lifts y by set while ArmMoveD.getflg holds.
 */
using UnityEngine;
/// <summary>
/// 景品獲得時にカメラの高さをずらすスクリプト
/// </summary>
public class CameraGet : MonoBehaviour
{
	Vector3 pos;
	Vector3 startPos;
	public float set;
	
	void Start ()
	{
		pos = transform.localPosition;
		startPos = pos;
	}
	
	void Update()
	{
		if (ArmMoveD.getflg) {
			pos.y = startPos.y + set;
		} else {
			pos.y = startPos.y;
		}

		transform.localPosition = pos;
	}
}
