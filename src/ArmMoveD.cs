/*
 * Holds the static flags the arm scripts share, in this order: Bt1 (set by ArmMoveS.StopPush), Bt2
 * (set by ArmMove.StopPush), Arm1flg and Arm2flg (both arms in their bands), Armsetf (lowered or
 * arm hit), Armbackf (raised), ArmbackSf and ArmbackFf (movers retracted), then ArmbackAf (arms
 * reopen). Update lowers, waits and raises this object, and once both movers report retracted it
 * clears the cycle back to its start. The button handlers leave the scene and reset the flags, and
 * GetF may jump to a random stage.
 */
using UnityEngine;

public class ArmMoveD : MonoBehaviour {
	public static bool Arm1flg = false;
	public static bool Arm2flg;
	public static bool Armsetf;
	
	public static bool Armbackf;
	public static bool ArmbackSf;
	public static bool ArmbackFf;
	public static bool ArmbackAf;
		
	public static bool Bt1;
	public static bool Bt2;

	public static bool getflg;
	public static bool newflg;

	/// <summary>
	/// Incremented by ArmMoveS on the first press of each cycle; reset only by the Escape branch
	/// and BakBt.
	/// </summary>
	public static int count;

	/// <summary>
	/// Latches the Android Escape branch so that holding the key loads the scene only once.
	/// </summary>
	private bool flg;

	private bool nontime = true;
	private bool nontimeB = true;

	private float time;
	private float timeS;
	private float timeB;

	Vector3 pos;

	float intervalTime = 2.0f;
	float intervalTimeS = 0.5f;
	float intervalTimeB = 1.3f;
	
	// Use this for initialization
	void Start () {
		SingletonMonoBehaviour<AudioManager>.Instance.StopBGM();
		SingletonMonoBehaviour<AudioManager>.Instance.PlayBGM("AcidJazz_12");
		AdMobManager.instance.show();
	}
	
	// Update is called once per frame
	void Update () {
		
		if (Application.platform == RuntimePlatform.Android && Input.GetKey (KeyCode.Escape) && !flg) {
			SingletonMonoBehaviour<AudioManager>.Instance.StopBGM();
			SingletonMonoBehaviour<AudioManager>.Instance.PlayBGM("AcidJazz_08");
			if(GameManager.mode == 0){
				FadeManager.Instance.LoadLevel("Stage",0.4f);
			} else {FadeManager.Instance.LoadLevel("Start",0.4f);}
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("Button");
			flg = true; 

			count = 0;

			Arm1flg = false;
			Arm2flg = false;
			Armsetf = false;
			
			Armbackf = false;
			ArmbackSf = false;
			ArmbackFf = false;
			ArmbackAf = false;

			Bt1 = false;
			Bt2 = false;
		}
		
		// Nothing runs until both movers have been released.
		if (Bt1 && Bt2) {
			
			if (!Armsetf) {
				
				// Descends 0.01 per frame, so each unit of drop takes 100 frames, about 1.7 s at
				// the 60 fps set in Awake.
				if(Arm1flg && Arm2flg){
					timeS += Time.deltaTime;
					if(timeS >= intervalTimeS){
						SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("decision17");
						timeS = 0.0f;
					}
					if(nontime){
						SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("decision17");
						nontime = false;
					}
					transform.position += new Vector3(0.0f, -0.01f, 0.0f);
					pos = transform.position;
					if(pos.y <= -1.5f){
						Armsetf = true;
					}
				}
			}
			else {	
				time += Time.deltaTime;
				// After Armsetf, waits 2 s with a sound every 0.5 s, then rises 0.01 per frame
				// until y exceeds -0.01 and sets Armbackf. nontimeB plays the rise sound once when
				// rising starts and is re-armed while waiting.
				if( time >= intervalTime){
					timeS = 0.0f;
					nontime = true;
					pos = transform.position;
					if(pos.y <= -0.01f){
						transform.position += new Vector3(0.0f, 0.01f, 0.0f);
					}
					else{
						Armbackf = true;
					}
					
					timeB += Time.deltaTime;
					if(timeB >= intervalTimeB){
						SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("decision21");
						timeB = 0.0f;
					}
					if(nontimeB){
						SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("decision21");
						nontimeB = false;
					}					
				}
				else{
					timeS += Time.deltaTime;
					if(timeS >= intervalTimeS){
						SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("decision17");
						timeS = 0.0f;
					}
					nontimeB = true;
				}
			}
			
			// Both movers have retracted: ArmbackAf starts the 1.5 s reopening in Arm1 and Arm2,
			// while the other cycle flags and the wait timer return to their start values.
			if(ArmbackSf && ArmbackFf){
				ArmbackAf = true;
				ArmbackSf = false;
				ArmbackFf = false;
				Armbackf = false;
				
				Armsetf = false;
				Arm1flg = false;
				Arm2flg = false;
				Bt1 = false;
				Bt2 = false;
				time = 0;
			}
			
		}
		
	}
	void Awake() {
		Application.targetFrameRate = 60;
	}

	/// <summary>
	/// Leaves for Stage in mode 0 or Start otherwise, and clears count and all cycle flags,
	/// matching the Escape branch.
	/// </summary>
	public void BakBt() {
		SingletonMonoBehaviour<AudioManager>.Instance.StopBGM();
		SingletonMonoBehaviour<AudioManager>.Instance.PlayBGM("AcidJazz_08");
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("Button");
		if(GameManager.mode == 0){
			FadeManager.Instance.LoadLevel("Stage",0.4f);
		} else {FadeManager.Instance.LoadLevel("Start",0.4f);}
		count = 0;
		
		Arm1flg = false;
		Arm2flg = false;
		Armsetf = false;
		
		Armbackf = false;
		ArmbackSf = false;
		ArmbackFf = false;
		ArmbackAf = false;
		
		Bt1 = false;
		Bt2 = false;
	}
	
	/// <summary>
	/// Reloads the scene named by GameManager.select with fresh cycle flags; count is kept.
	/// </summary>
	public void PosBt(){
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("Button");
		Arm1flg = false;
		Arm2flg = false;
		Armsetf = false;
		
		Armbackf = false;
		ArmbackSf = false;
		ArmbackFf = false;
		ArmbackAf = false;
		
		Bt1 = false;
		Bt2 = false;
		FadeManager.Instance.LoadLevel(GameManager.select, 0.4f);
	}

	/// <summary>
	/// Clears getflg and newflg. Outside mode 0 it also resets the cycle and loads a random stage;
	/// in mode 0 it stays in the scene.
	/// </summary>
	public void GetF(){
		AdMobManager.instance.show();
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("Button");
		getflg = false;
		newflg = false;
		if (GameManager.mode != 0) {
			
			Arm1flg = false;
			Arm2flg = false;
			Armsetf = false;
			
			Armbackf = false;
			ArmbackSf = false;
			ArmbackFf = false;
			ArmbackAf = false;
			
			Bt1 = false;
			Bt2 = false;
			// The integer Range excludes its maximum, so rn runs from 1 to 15 and each value hits
			// a case: rn 7 gives Game31.
			int rn = Random.Range(1,16);
			GameManager.mode = 1;
			switch(rn){
			case 1 :
				GameManager.select = "Game11";
				FadeManager.Instance.LoadLevel("Game11",0.4f);
				break;
			case 2 :
				GameManager.select = "Game12";
				FadeManager.Instance.LoadLevel("Game12",0.4f);
				break;
			case 3 :
				GameManager.select = "Game13";
				FadeManager.Instance.LoadLevel("Game13",0.4f);
				break;
			case 4 :
				GameManager.select = "Game21";
				FadeManager.Instance.LoadLevel("Game21",0.4f);
				break;
			case 5 :
				GameManager.select = "Game22";
				FadeManager.Instance.LoadLevel("Game22",0.4f);
				break;
			case 6 :
				GameManager.select = "Game23";
				FadeManager.Instance.LoadLevel("Game23",0.4f);
				break;
			case 7 :
				GameManager.select = "Game31";
				FadeManager.Instance.LoadLevel("Game31",0.4f);
				break;
			case 8 :
				GameManager.select = "Game32";
				FadeManager.Instance.LoadLevel("Game32",0.4f);
				break;
			case 9 :
				GameManager.select = "Game33";
				FadeManager.Instance.LoadLevel("Game33",0.4f);
				break;
			case 10 :
				GameManager.select = "Game41";
				FadeManager.Instance.LoadLevel("Game41",0.4f);
				break;
			case 11 :
				GameManager.select = "Game42";
				FadeManager.Instance.LoadLevel("Game42",0.4f);
				break;
			case 12 :
				GameManager.select = "Game43";
				FadeManager.Instance.LoadLevel("Game43",0.4f);
				break;
			case 13 :
				GameManager.select = "Game51";
				FadeManager.Instance.LoadLevel("Game51",0.4f);
				break;
			case 14 :
				GameManager.select = "Game52";
				FadeManager.Instance.LoadLevel("Game52",0.4f);
				break;
			case 15 :
				GameManager.select = "Game53";
				FadeManager.Instance.LoadLevel("Game53",0.4f);
				break;
			}
		}
	}
	
}
