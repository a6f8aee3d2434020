/*
 * Moves the arm along z while pushed, but only after Bt1 is set and before Bt2. A sound plays at
 * the start and every 0.8 s. Once ArmMoveD sets Armbackf, it retracts and sets ArmbackFf.
 */
using UnityEngine;

public class ArmMove : MonoBehaviour {

	bool push;

	Vector3 pos;
	
	float time;
	
	float intervalTime = 0.8f;
	
	bool nontime = true;
	
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		
		if (push && !ArmMoveD.Bt2 && ArmMoveD.Bt1) {
			time += Time.deltaTime;
			
			if( time >= intervalTime){
				SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("decision24");
				time = 0.0f;
			}
			
			if(nontime){
				SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("decision24");
				nontime = false;
			}
			
			pos = transform.localPosition;
			// Reads local z but steps world z by 0.01 per frame, stopping once local z passes 1.5.
			if(pos.z <= 1.5f){
				transform.position += new Vector3(0.0f, 0.0f, 0.01f);
			}
			
		}
		
		//Arm2戻し
		if (ArmMoveD.Armbackf) {
			pos = transform.localPosition;
			if(pos.z >= -1){
				transform.position += new Vector3(0.0f, 0.0f, -0.01f);
			}
			else{
				ArmMoveD.ArmbackFf = true;
			}
		}
		
		
	}
	
	public void StartPush(){
		push = true;		
	}

	public void StopPush() {
		nontime = true;
		time = 0.0f;
		push = false;
		if (ArmMoveD.Bt1) {
			ArmMoveD.Bt2 = true;				
		}
	}
	
}
