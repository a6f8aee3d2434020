/*
 * Returns from the help screen to the title, either through the Android Escape key in Update or
 * through BakBt. Both first save the current SE and BGM levels to PlayerPrefs, then load Title
 * with a 0.4-second fade, play the Button sound and clear the TitleBak flags.
 */
using UnityEngine;

public class HelpS : MonoBehaviour
{

    bool flg;

    // Update is called once per frame
    void Update()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            if (Input.GetKey(KeyCode.Escape) && !flg)
            {
                // Writes only when the level differs from the stored one; a key never saved reads
                // as 3.
                if (AudioManager.Selevel != PlayerPrefs.GetInt("Selevel", 3))
                {
                    PlayerPrefs.SetInt("Selevel", AudioManager.Selevel);
                }
                if (AudioManager.Bgmlevel != PlayerPrefs.GetInt("Bgmlevel", 3))
                {
                    PlayerPrefs.SetInt("Bgmlevel", AudioManager.Bgmlevel);
                }
                FadeManager.Instance.LoadLevel("Title", 0.4f);  //タイトルシーンを読み込む
                SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("Button");
                TitleBak.down = false;
                TitleBak.cat = false;
                TitleBak.comp = false;
                // Latch so that a held key triggers the return only once.
                flg = true;
            }
        }
    }
    public void BakBt()
    {
        if (AudioManager.Selevel != PlayerPrefs.GetInt("Selevel", 3))
        {
            PlayerPrefs.SetInt("Selevel", AudioManager.Selevel);
        }
        if (AudioManager.Bgmlevel != PlayerPrefs.GetInt("Bgmlevel", 3))
        {
            PlayerPrefs.SetInt("Bgmlevel", AudioManager.Bgmlevel);
        }
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("Button");
        FadeManager.Instance.LoadLevel("Title", 0.4f);  //タイトルシーンを読み込む
        TitleBak.down = false;
        TitleBak.cat = false;
        TitleBak.comp = false;

    }

}
