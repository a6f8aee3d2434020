/*
 * Runs the title screen: restores the saved BGM and SE levels, starts the title music, hides the
 * ad, and relabels the title and two buttons on Russian, Chinese or Korean systems. Each frame it
 * lowers this object until y passes -18, then sets the static down flag. TopArm1 then turns its
 * arm and sets cat, after which this object climbs back to its starting height while TopItem
 * rises, and comp stops TopItem. Each button plays a sound and fades to its scene over 0.4, and
 * the exit button quits.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class TitleBak : MonoBehaviour
{
    bool flg;
    bool bakflg;
    public static bool down = false;
    public static bool cat;
    public static bool comp;

    public Text Title;
    public Text Starttxt;
    public Text Collectiontxt;
    Vector3 pos;
    // Start is called before the first frame update
    void Start()
    {
        //BGM・SEのデータを取得
        AudioManager.Bgmlevel = PlayerPrefs.GetInt("Bgmlevel", 3);      //保存された値、もしくはないときは3
        AudioManager.Selevel = PlayerPrefs.GetInt("Selevel", 3);
        // Each level counts as 0.2 of volume, so the default level 3 gives 0.6.
        AudioManager.Bgmvol = AudioManager.Bgmlevel * 0.2f;
        AudioManager.Sevol = AudioManager.Selevel * 0.2f;

        SingletonMonoBehaviour<AudioManager>.Instance.PlayBGM("AcidJazz_08");
        AdMobManager.instance.hide();
        // This starting position is the upper limit for the later rise.
        pos = transform.position;

        if (Application.systemLanguage == SystemLanguage.Japanese)
        {
        }
        else if ( Application.systemLanguage == SystemLanguage.Russian)
        {
            Title.text = "Кран игра";
            Starttxt.text = "начало";
            Collectiontxt.text= "коллекция";
        }
        else if (Application.systemLanguage == SystemLanguage.Chinese)
        {
            Title.text = "夹娃娃机";
            Starttxt.text = "开始";
            Collectiontxt.text = "收藏";
        }
        else if (Application.systemLanguage == SystemLanguage.Korean)
        {
            Title.text = "인형 뽑기";
            Starttxt.text = "시작";
            Collectiontxt.text = "수집";
        }

    }

    // Update is called once per frame
    void Update()
    {

        if (down == false)
        {
            // Moves 0.1 per frame, so from y 0 it takes about 181 frames before down is set.
            if (transform.position.y >= -18)
            {
                transform.position += new Vector3(0, -0.1f, 0);
            }
            else
            {
                down = true;
            }

        }

        if (((Application.platform == RuntimePlatform.Android) &&  Input.GetKey(KeyCode.Escape) && (flg == false)))
        {
            Application.Quit();
            flg = true;

        }

        if (cat == true)
        {
            if (pos.y >= transform.position.y)
            {
                transform.position += new Vector3(0, 0.1f, 0);
            }
            else
            {
                // Set once the object is back above its start, which halts TopItem's rise.
                comp = true;
            }

        }

        if ((Application.platform == RuntimePlatform.Android)
           && Input.GetKey(KeyCode.Escape) && (bakflg == false))
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("Button");
            Application.Quit();
            bakflg = true;
        }
    }

    public void StartBt()
    {// ボタンを押した時の処理

        FadeManager.Instance.LoadLevel("Start", 0.4f);

        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("Button");

    }

    public void CollectionBt()
    {// ボタンを押した時の処理

        FadeManager.Instance.LoadLevel("Collection", 0.4f);

        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("Button");

    }

    public void HelpBt()
    {// ボタンを押した時の処理

        FadeManager.Instance.LoadLevel("Help", 0.4f);

        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("Button");

    }

    public void ExitBt()
    {
        // flg is shared with the back-key check so that the quit path runs once.
        if (flg == false)
        {
            // ボタンを押した時の処理
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("Button");
            Application.Quit();
            flg = true;
        }


    }
}
