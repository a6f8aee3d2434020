/*
 * Moves the arm along x while pushed before either button flag is set, with a sound at the start
 * and every 0.8 s. On Armbackf it retracts and sets ArmbackSf. Its release sets Bt1, which hands
 * control to ArmMove.
 */
using UnityEngine;

public class ArmMoveS : MonoBehaviour {
	
	bool push;
	
	Vector3 pos;
	
	float time;
	
	float intervalTime = 0.8f;
	
	bool nontime = true;

	// Use this for initialization
	void Start () {
		AdMobManager.instance.show();
	}
	
	// Update is called once per frame
	void Update () {
		
		if (push && !ArmMoveD.Bt1 && !ArmMoveD.Bt2) {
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
			if(pos.x <= 9.0f){
				transform.position += new Vector3(0.01f, 0.0f, 0.0f);
			}
			
		}
		
		//Arm2戻し
		if (ArmMoveD.Armbackf) {
			pos = transform.localPosition;
			// Retracts at 0.01 per frame until local x drops below -16.
			if(pos.x >= -16.0f){
				transform.position += new Vector3(-0.01f, 0.0f, 0.0f);
			}
			else{
				ArmMoveD.ArmbackSf = true;
			}
		}
		
		
	}	

	public void StartPush(){
		push = true;
		if (!ArmMoveD.Bt1) {
			ArmMoveD.count += 1;
			if(GameManager.mode == 0){
				int inputCount;
				string key;
				key = GameManager.select  + "_input";
				// In mode 0 a per-stage press total is kept under select plus _input; GetInt
				// yields 0 for a missing key, so the first press stores 1.
				inputCount = PlayerPrefs.GetInt(key);
				inputCount = inputCount + 1;
				PlayerPrefs.SetInt(key, inputCount);
				
			}
		}


	}
	
	public void StopPush (){
		nontime = true;
		time = 0.0f;
		push = false;
		ArmMoveD.Bt1 = true; 
	}
	
}
