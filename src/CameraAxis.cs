/*
 * Rotates the camera about world axes on one-finger drags and clamps the result. While
 * ArmMoveD.getflg is set it moves the camera to x 40 and turns it once to (5, 0, 0); otherwise it
 * returns the camera to x -2.5.
 */
using UnityEngine;
using System.Linq;


// スクリーンタッチで、カメラを回転させる方式
public class CameraAxis: MonoBehaviour
{
	// 回転速度
	public float RotateSpeed = 0.1f;	
	public float UpDownSpeed = 0.01f;	
	
	public Vector3 pos;
	public Vector3 pos2;

	bool gflg;

	void Update()
	{
		int i = Input.touches.Count(t => t.phase != TouchPhase.Ended && t.phase != TouchPhase.Canceled);

		if(i == 1)
		{
			var touch = Input.touches.First();
			
			switch(touch.phase){

			case TouchPhase.Moved:
				var RotateX = touch.deltaPosition.x * RotateSpeed;
				var RotateY = touch.deltaPosition.y * RotateSpeed;
							
				transform.Rotate(-RotateY, RotateX, 0, Space.World);

				pos = transform.eulerAngles;
				pos.z = 0;

				// Angles run from 0 to 360, so x ends in 0–30 or 350–360 (100 becomes 30, 320
				// becomes 350) and y ends in 0–90 or 270–360 (150 becomes 90, 250 becomes 270).
				if(pos.x >= 30 && pos.x <= 300){
					pos.x = 30;
				}
				if(pos.x <= 350 && pos.x >= 80){
					pos.x = 350;
				}
				if(pos.y >= 90 && pos.y <= 220){
					pos.y = 90;
				}
				if(pos.y <= 270 && pos.y >= 140){
					pos.y = 270;
				}



				transform.eulerAngles = pos;

				break;
			}


		} else {
			
		}

		pos2 = transform.position;
		if(ArmMoveD.getflg)
		{
			pos2.x = 40.0f;
			transform.position = pos2;
			if(!gflg){
				transform.eulerAngles = new Vector3(5.0f, 0.0f, 0.0f);
				gflg = true;
			}
		}
		else{
			pos2.x = -2.5f;
			transform.position = pos2;
			gflg = false;
		}

	}
}
