using UnityEngine;
/// <summary>
/// ピンチ操作でカメラを前後に移動させるスクリプト
/// </summary>
public class CameraCo : MonoBehaviour
{
	private float backDist = 0.0f; // 二本指の間の前回の距離

	public float zMin = 5f; // カメラの移動下限値です。
	public float zMax = 25f; // カメラの移動上限値です。
	
	void Update()
	{
		// 2つ以上の指が触れていればチェック
		if(Input.touchCount >= 2){
			
			// 最初に触れた2本の指に対して
			Touch t0 = Input.GetTouch (0);
			Touch t1 = Input.GetTouch (1);
			
			// 指が触れたかどうかをチェック
			if(t1.phase == TouchPhase.Began){
				// The reference distance is reset whenever the second finger lands.
				backDist = Vector2.Distance(t0.position, t1.position);
				
			} else	if(t0.phase == TouchPhase.Moved && t1.phase == TouchPhase.Moved){
				
				var dist = Vector2.Distance(t0.position, t1.position);
				// Spreading the fingers makes calc negative and raises z: going from 200 to 300
				// pixels gives -2, so z grows by 2. A move that would leave zMin..zMax is dropped
				// without updating backDist.
				var calc = (backDist - dist) /50;
				
				if(calc != 0){
					Vector3 pos = transform.localPosition;
					pos.z -= calc;
					if(zMin <= pos.z && pos.z <= zMax){
						transform.localPosition = pos;
						backDist = dist;
					}
				}
			}
		}
	}
}
