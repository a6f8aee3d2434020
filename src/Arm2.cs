/*
 * Rotating arm mirroring Arm1. It holds its position and keeps z at 180 degrees. When pushed, or
 * while ArmbackAf is set, it turns at +2 about z until y lies between 300 and 310, then sets
 * Arm2flg.
 */
using UnityEngine;

public class Arm2 : MonoBehaviour {
	public float AddTorqueX;
	public float AddTorqueY;
	public float AddTorqueZ;
	
	private float time;
	
	private Vector3 set;
	private Vector3 pos;
	private Vector3 angles;

	bool push;
	
	float intervalTime = 1.5f;

	void Start()
	{
		GetComponent<Rigidbody>().centerOfMass = Vector3.zero;
		pos = transform.localPosition;
	}
	
	// Update is called once per frame
	void Update () {
		transform.localPosition = pos;
		
		if (!push) {
			set = new Vector3(AddTorqueX, AddTorqueY, AddTorqueZ);
			GetComponent<Rigidbody>().angularVelocity = set;
		}

		angles = transform.localEulerAngles;
		angles.x = 0.0f;
		angles.z = 180.0f;
		// Any y at or below 260 is snapped to 0 and all spin is cancelled.
		if(angles.y <= 260){
			angles.y = 0;
			GetComponent<Rigidbody>().angularVelocity = Vector3.zero;
		}
		transform.localEulerAngles = angles;

		if (push || ArmMoveD.ArmbackAf) {
			if (310 <= angles.y || angles.y <= 300) {
				GetComponent<Rigidbody>().angularVelocity = new Vector3(0.0f,0.0f,2.0f);
			}
			else {
				GetComponent<Rigidbody>().angularVelocity = Vector3.zero;
				if(!ArmMoveD.ArmbackAf){
					ArmMoveD.Arm2flg = true;
				}
			}
			if(ArmMoveD.ArmbackAf){
				time += Time.deltaTime;
				// ArmbackAf is cleared after 1.5 s of accumulated frame time; time only returns to
				// 0 once Armsetf is seen.
				if( time >= intervalTime){
					ArmMoveD.ArmbackAf = false;
				}
			}
		}

		if (ArmMoveD.Armsetf) {
			push = false;
			time = 0;
		}

	}
	
	void OnCollisionEnter(){
		if (ArmMoveD.Arm2flg) {
			ArmMoveD.Armsetf = true;		
		}
	}

	public void DStart(){
		if (ArmMoveD.Bt2 && !ArmMoveD.Armsetf) {
			push = true;		
		}
	}

	
}
