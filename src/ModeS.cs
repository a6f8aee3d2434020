/*
 * Runs the mode-select screen. Start hides the ad banner and swaps label text by system language,
 * and each button plays a sound and fades to another scene. Both back routes, Android Escape in
 * Update and BakBt, clear the three TitleBak flags before loading Title. InfinityBt sets
 * GameManager.mode to 1, picks one of fifteen Game scenes at random and stores its name in
 * GameManager.select.
 */
using UnityEngine;
using UnityEngine.UI;

public class ModeS : MonoBehaviour 
{
	/// <summary>
	/// Set once Escape has started the return, because GetKey stays true on every frame the key is
	/// held and the load would otherwise be started again.
	/// </summary>
	bool flg;

	public Text msgText1;
	public Text msgText2;
	public Text Title; //タイトルテキスト
	public Text MissionText; //ミッションテキスト
	public Text InfinityText; //無限テキスト
	
	/// <summary>
	/// A language with no branch keeps the texts set in the scene. Japanese fills only the two
	/// messages, and Russian fills only the three labels.
	/// </summary>
	void Start () 
	{
		//バナーを非表示
		AdMobManager.instance.hide();

		//日本語に設定した場合
		if( Application.systemLanguage == SystemLanguage.Japanese )
		{
			msgText1.text = "各ステージを選択して挑戦するモードです";
			msgText2.text = "ランダムステージで連続ゲットするモードです";
		}
		//ロシア語に設定した場合
		else if( Application.systemLanguage == SystemLanguage.Russian )
		{
			//Title
			Title.text = "выбор режима";
			MissionText.text = "режим Миссия";
			InfinityText.text = "режим бесконечность";
		}
		//中国語に設定した場合
		else if( Application.systemLanguage == SystemLanguage.Chinese )
		{
			//Title
			Title.text = "模式选择";
			MissionText.text = "任务模式";
			InfinityText.text = "无限模式";

			msgText1.text = "这就是模式通过选择每一个阶段来挑战";
			msgText2.text = "这种模式被连续地得到一个随机阶段";
		}
		//韓国語に設定した場合
		else if( Application.systemLanguage == SystemLanguage.Korean )
		{
			//Title
			Title.text = "모드 선택";
			MissionText.text = "미션 모드";
			InfinityText.text = "무한 모드";

			msgText1.text = "각 스테이지를 선택하고 도전하는 모드입니다";
			msgText2.text = "랜덤 스테이지에서 연속 획득하는 모드입니다";
		}
	}
	
	void Update () 
	{
		if (Application.platform == RuntimePlatform.Android)
		{
			// On Android the back button arrives as Escape.
			if (Input.GetKey(KeyCode.Escape)&&flg==false)
			{
				FadeManager.Instance.LoadLevel("Title", 0.4f);
				SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("Button");
				TitleBak.down=false;
				TitleBak.cat=false;
				TitleBak.comp=false;
				flg=true;
			}
		}
	}
	
	/// <summary>
	/// Does the same return as the Escape path, but with no guard flag, and the sound plays before
	/// the load.
	/// </summary>
	public void BakBt()
	{
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("Button");
		FadeManager.Instance.LoadLevel("Title", 0.4f);
		TitleBak.down = false;
		TitleBak.cat = false;
		TitleBak.comp = false;
	}
	
	public void MissionBt()
	{
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("Button");
		FadeManager.Instance.LoadLevel("Stage", 0.4f);
	}
	
	public void InfinityBt()
	{
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("Button");
		
		// The int overload's upper bound is exclusive, so ran is 1 to 15 with one case each, and
		// no default is needed. Case n loads Game with tens digit (n-1)/3+1 and units digit
		// (n-1)%3+1. For example, ran 4 gives 3/3+1 = 2 and 3%3+1 = 1, which is Game21.
		int ran=Random.Range(1,16);
		
		GameManager.mode = 1;
		
		switch(ran)
		{
		case 1:
			GameManager.select = "Game11";
			FadeManager.Instance.LoadLevel("Game11", 0.4f);
			break;
			
		case 2:
			GameManager.select = "Game12";
			FadeManager.Instance.LoadLevel("Game12", 0.4f);
			break;
			
		case 3:
			GameManager.select = "Game13";
			FadeManager.Instance.LoadLevel("Game13", 0.4f);
			break;
			
		case 4:
			GameManager.select = "Game21";
			FadeManager.Instance.LoadLevel("Game21", 0.4f);
			break;
			
		case 5:
			GameManager.select = "Game22";
			FadeManager.Instance.LoadLevel("Game22", 0.4f);
			break;
			
		case 6:
			GameManager.select = "Game23";
			FadeManager.Instance.LoadLevel("Game23", 0.4f);
			break;
			
		case 7:
			GameManager.select = "Game31";
			FadeManager.Instance.LoadLevel("Game31", 0.4f);
			break;
			
		case 8:
			GameManager.select = "Game32";
			FadeManager.Instance.LoadLevel("Game32", 0.4f);
			break;
			
		case 9:
			GameManager.select = "Game33";
			FadeManager.Instance.LoadLevel("Game33", 0.4f);
			break;
			
		case 10:
			GameManager.select = "Game41";
			FadeManager.Instance.LoadLevel("Game41", 0.4f);
			break;
			
		case 11:
			GameManager.select = "Game42";
			FadeManager.Instance.LoadLevel("Game42", 0.4f);
			break;
			
		case 12:
			GameManager.select = "Game43";
			FadeManager.Instance.LoadLevel("Game43", 0.4f);
			break;
			
		case 13:
			GameManager.select = "Game51";
			FadeManager.Instance.LoadLevel("Game51", 0.4f);
			break;
			
		case 14:
			GameManager.select = "Game52";
			FadeManager.Instance.LoadLevel("Game52", 0.4f);
			break;
			
		case 15:
			GameManager.select = "Game53";
			FadeManager.Instance.LoadLevel("Game53", 0.4f);
			break;
		}
	}
}
