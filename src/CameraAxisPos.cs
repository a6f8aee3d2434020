/*
 * Pans the camera opposite to a one-finger drag, scaled by PosSpeed, then clamps x to -3..80 and y
 * to -4..6.
 */
using UnityEngine;
using System.Linq;


// スクリーンタッチで、カメラを平行移動させる方式
public class CameraAxisPos: MonoBehaviour
{
	// 移動速度
	public float PosSpeed = 0.1f;	

	Vector3 pos;
	
	void Update()
	{
		int i = Input.touches.Count(t => t.phase != TouchPhase.Ended && t.phase != TouchPhase.Canceled);
		
		// Only exactly one active touch pans; ended and cancelled touches are not counted.
		if(i == 1)
		{
			var touch = Input.touches.First();
			
			switch(touch.phase){
				
			case TouchPhase.Moved:
				var MoveX = touch.deltaPosition.x * PosSpeed;
				var MoveY = touch.deltaPosition.y * PosSpeed;
				
				transform.position += new Vector3(-MoveX,-MoveY,0);
				
				pos = transform.position;
				
				if(pos.x >= 80){
					pos.x = 80;
				}
				if(pos.x <= -3){
					pos.x = -3;
				}
				if(pos.y >= 6){
					pos.y = 6;
				}
				if(pos.y <= -4){
					pos.y = -4;
				}
					
				transform.position = pos;
				
				break;
			}
			
			
		} else {
			
		}
		
	}
}
