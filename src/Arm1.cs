/*
 * Rotating arm. While idle it spins at the inspector rate. When pushed, or while ArmbackAf is set,
 * it turns about z until its y angle enters the 50–55 degree band, then sets Arm1flg in ArmMoveD;
 * after that, any collision sets Armsetf.
 */
using UnityEngine;

public class Arm1 : MonoBehaviour {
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
		// Re-pinned every frame so physics can only rotate the arm, never move it.
		transform.localPosition = pos;

		if (!push) {
			set = new Vector3(AddTorqueX, AddTorqueY, AddTorqueZ);
			GetComponent<Rigidbody>().angularVelocity = set;
		}

		angles = transform.localEulerAngles;
		angles.x = 0.0f;
		angles.z = 0.0f;
		// Past 80 degrees, y is snapped to 0 and 1 is subtracted from the y spin.
		if (angles.y >= 80) {
			angles.y = 0;
			GetComponent<Rigidbody>().angularVelocity -= new Vector3(0.0f, 1.0f, 0.0f);
		}
		transform.localEulerAngles = angles;

		if (push || ArmMoveD.ArmbackAf) {
			// Stops only while y is strictly between 50 and 55: y 52 stops, while y 49 keeps
			// turning at -2 rad/s about z.
			if (angles.y <= 50 || 55 <= angles.y) {
				GetComponent<Rigidbody>().angularVelocity = new Vector3(0.0f,0.0f,-2.0f);
			}
			else {
				GetComponent<Rigidbody>().angularVelocity = Vector3.zero;
				if(!ArmMoveD.ArmbackAf){
					ArmMoveD.Arm1flg = true;
				}
			}
			if(ArmMoveD.ArmbackAf){
				time += Time.deltaTime;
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
		if (ArmMoveD.Arm1flg) {
			ArmMoveD.Armsetf = true;		
		}
	}

	public void DStart(){
		if (ArmMoveD.Bt2 && !ArmMoveD.Armsetf) {
			push = true;		
		}
	}
	
}
