/*
 * Builds a collection screen. At scene start it reads each item's saved ownership flag from
 * PlayerPrefs, places a copy of that item's prefab where the prefab itself sits, and counts the
 * copies. It then writes the count as a two-digit string into a UI text. Start also shows the ad
 * through AdMobManager. Leaving the screen has two paths that do the same work: the Android Escape
 * key, polled in Update, and BakBt for a UI button. Both load the Title scene with a 0.4-second
 * fade, play the Button sound and clear the three TitleBak flags.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Each of the forty item fields pairs with the PlayerPrefs key built from the same digits, so
/// item031 goes with Item031. Adding an item takes a field, a prefab assigned in the Inspector and
/// a matching check in Start.
/// </summary>
public class ColleS : MonoBehaviour
{
    /// <summary>
    /// UI text that receives the padded owned-item count at the end of Start.
    /// </summary>
    public Text item;
    /// <summary>
    /// Prefab template that is cloned at its own position and rotation, so the prefab's transform
    /// decides where the owned item appears on the screen.
    /// </summary>
    public GameObject item001;
    public GameObject item002;
    public GameObject item003;
    public GameObject item011;
    public GameObject item012;
    public GameObject item021;
    public GameObject item022;
    public GameObject item023;
    public GameObject item031;
    public GameObject item032;
    public GameObject item033;
    public GameObject item034;
    public GameObject item035;
    public GameObject item036;
    public GameObject item037;
    public GameObject item041;
    public GameObject item042;
    public GameObject item043;
    public GameObject item051;
    public GameObject item052;
    public GameObject item061;
    public GameObject item062;
    public GameObject item071;
    public GameObject item072;
    public GameObject item081;
    public GameObject item091;
    public GameObject item092;
    public GameObject item093;
    public GameObject item094;
    public GameObject item101;
    public GameObject item103;
    public GameObject item104;
    public GameObject item111;
    public GameObject item112;
    public GameObject item121;
    public GameObject item131;
    public GameObject item132;
    public GameObject item141;
    public GameObject item142;
    public GameObject item143;
    /// <summary>
    /// Owned-item tally: it starts at 0 and rises by one for each check in Start that passes.
    /// </summary>
    private int number;
    /// <summary>
    /// Display form of number, filled once in Start.
    /// </summary>
    private string nstr;
    /// <summary>
    /// Latches after the first Escape press so the back action runs only once per scene instance.
    /// </summary>
    private bool flg;

    // Use this for initialization
    void Start()
    {
        // Shows the ad when the screen opens; the Item00x collision handlers call hide on the same
        // AdMobManager instance.
        AdMobManager.instance.show();
    
        //アイテム001を持っているかどうか（持っていたら1、持っていなかったら0)
        if (PlayerPrefs.GetInt("Item001") == 1)
        {
            // GetInt returns 0 for a key that was never saved, so an item appears only when its
            // key holds exactly 1; any other stored value counts as not owned.
            Instantiate(item001, item001.transform.position, item001.transform.rotation);
            // Counted only next to an actual Instantiate, so number always equals the copies
            // placed by Start.
            number++;
        }

        //アイテム002を持っているかどうか
        if (PlayerPrefs.GetInt("Item002") == 1)
        {
            Instantiate(item002, item002.transform.position, item002.transform.rotation);
            number++;
        }

        //アイテム003を持っているかどうか
        if (PlayerPrefs.GetInt("Item003") == 1)
        {
            Instantiate(item003, item003.transform.position, item003.transform.rotation);
            number++;
        }

        //アイテム011を持っているかどうか
        if (PlayerPrefs.GetInt("Item011") == 1)
        {
            Instantiate(item011, item011.transform.position, item011.transform.rotation);
            number++;
        }

        //アイテム012を持っているかどうか
        if (PlayerPrefs.GetInt("Item012") == 1)
        {
            Instantiate(item012, item012.transform.position, item012.transform.rotation);
            number++;
        }

        //アイテム021を持っているかどうか
        if (PlayerPrefs.GetInt("Item021") == 1)
        {
            Instantiate(item021, item021.transform.position, item021.transform.rotation);
            number++;
        }

        //アイテム022を持っているかどうか
        if (PlayerPrefs.GetInt("Item022") == 1)
        {
            Instantiate(item022, item022.transform.position, item022.transform.rotation);
            number++;
        }

        //アイテム023を持っているかどうか
        if (PlayerPrefs.GetInt("Item023") == 1)
        {
            Instantiate(item023, item023.transform.position, item023.transform.rotation);
            number++;
        }

        //アイテム031を持っているかどうか
        if (PlayerPrefs.GetInt("Item031") == 1)
        {
            Instantiate(item031, item031.transform.position, item031.transform.rotation);
            number++;
        }

        //アイテム032を持っているかどうか
        if (PlayerPrefs.GetInt("Item032") == 1)
        {
            Instantiate(item032, item032.transform.position, item032.transform.rotation);
            number++;
        }

        //アイテム033を持っているかどうか
        if (PlayerPrefs.GetInt("Item033") == 1)
        {
            Instantiate(item033, item033.transform.position, item033.transform.rotation);
            number++;
        }

        //アイテム034を持っているかどうか
        if (PlayerPrefs.GetInt("Item034") == 1)
        {
            Instantiate(item034, item034.transform.position, item034.transform.rotation);
            number++;
        }

        //アイテム035を持っているかどうか
        if (PlayerPrefs.GetInt("Item035") == 1)
        {
            Instantiate(item035, item035.transform.position, item035.transform.rotation);
            number++;
        }

        //アイテム036を持っているかどうか
        if (PlayerPrefs.GetInt("Item036") == 1)
        {
            Instantiate(item036, item036.transform.position, item036.transform.rotation);
            number++;
        }

        //アイテム037を持っているかどうか
        if (PlayerPrefs.GetInt("Item037") == 1)
        {
            Instantiate(item037, item037.transform.position, item037.transform.rotation);
            number++;
        }

        //アイテム041を持っているかどうか
        if (PlayerPrefs.GetInt("Item041") == 1)
        {
            Instantiate(item041, item041.transform.position, item041.transform.rotation);
            number++;
        }

        //アイテム042を持っているかどうか
        if (PlayerPrefs.GetInt("Item042") == 1)
        {
            Instantiate(item042, item042.transform.position, item042.transform.rotation);
            number++;
        }

        //アイテム043を持っているかどうか
        if (PlayerPrefs.GetInt("Item043") == 1)
        {
            Instantiate(item043, item043.transform.position, item043.transform.rotation);
            number++;
        }

        //アイテム051を持っているかどうか
        if (PlayerPrefs.GetInt("Item051") == 1)
        {
            Instantiate(item051, item051.transform.position, item051.transform.rotation);
            number++;
        }

        //アイテム052を持っているかどうか
        if (PlayerPrefs.GetInt("Item052") == 1)
        {
            Instantiate(item052, item052.transform.position, item052.transform.rotation);
            number++;
        }

        //アイテム061を持っているかどうか
        if (PlayerPrefs.GetInt("Item061") == 1)
        {
            Instantiate(item061, item061.transform.position, item061.transform.rotation);
            number++;
        }

        //アイテム062を持っているかどうか
        if (PlayerPrefs.GetInt("Item062") == 1)
        {
            Instantiate(item062, item062.transform.position, item062.transform.rotation);
            number++;
        }

        //アイテム071を持っているかどうか
        if (PlayerPrefs.GetInt("Item071") == 1)
        {
            Instantiate(item071, item071.transform.position, item071.transform.rotation);
            number++;
        }

        //アイテム072を持っているかどうか
        if (PlayerPrefs.GetInt("Item072") == 1)
        {
            Instantiate(item072, item072.transform.position, item072.transform.rotation);
            number++;
        }

        //アイテム081を持っているかどうか
        if (PlayerPrefs.GetInt("Item081") == 1)
        {
            Instantiate(item081, item081.transform.position, item081.transform.rotation);
            number++;
        }

        //アイテム091を持っているかどうか
        if (PlayerPrefs.GetInt("Item091") == 1)
        {
            Instantiate(item091, item091.transform.position, item091.transform.rotation);
            number++;
        }

        //アイテム092を持っているかどうか
        if (PlayerPrefs.GetInt("Item092") == 1)
        {
            Instantiate(item092, item092.transform.position, item092.transform.rotation);
            number++;
        }

        //アイテム093を持っているかどうか
        if (PlayerPrefs.GetInt("Item093") == 1)
        {
            Instantiate(item093, item093.transform.position, item093.transform.rotation);
            number++;
        }

        //アイテム094を持っているかどうか
        if (PlayerPrefs.GetInt("Item094") == 1)
        {
            Instantiate(item094, item094.transform.position, item094.transform.rotation);
            number++;
        }

        //アイテム101を持っているかどうか
        if (PlayerPrefs.GetInt("Item101") == 1)
        {
            Instantiate(item101, item101.transform.position, item101.transform.rotation);
            number++;
        }

        //アイテム103を持っているかどうか
        if (PlayerPrefs.GetInt("Item103") == 1)
        {
            Instantiate(item103, item103.transform.position, item103.transform.rotation);
            number++;
        }

        //アイテム104を持っているかどうか
        if (PlayerPrefs.GetInt("Item104") == 1)
        {
            Instantiate(item104, item104.transform.position, item104.transform.rotation);
            number++;
        }

        //アイテム111を持っているかどうか
        if (PlayerPrefs.GetInt("Item111") == 1)
        {
            Instantiate(item111, item111.transform.position, item111.transform.rotation);
            number++;
        }

        //アイテム112を持っているかどうか
        if (PlayerPrefs.GetInt("Item112") == 1)
        {
            Instantiate(item112, item112.transform.position, item112.transform.rotation);
            number++;
        }

        //アイテム121を持っているかどうか
        if (PlayerPrefs.GetInt("Item121") == 1)
        {
            Instantiate(item121, item121.transform.position, item121.transform.rotation);
            number++;
        }

        //アイテム131を持っているかどうか
        if (PlayerPrefs.GetInt("Item131") == 1)
        {
            Instantiate(item131, item131.transform.position, item131.transform.rotation);
            number++;
        }

        //アイテム132を持っているかどうか
        if (PlayerPrefs.GetInt("Item132") == 1)
        {
            Instantiate(item132, item132.transform.position, item132.transform.rotation);
            number++;
        }

        //アイテム141を持っているかどうか
        if (PlayerPrefs.GetInt("Item141") == 1)
        {
            Instantiate(item141, item141.transform.position, item141.transform.rotation);
            number++;
        }

        //アイテム142を持っているかどうか
        if (PlayerPrefs.GetInt("Item142") == 1)
        {
            Instantiate(item142, item142.transform.position, item142.transform.rotation);
            number++;
        }

        //アイテム143を持っているかどうか
        if (PlayerPrefs.GetInt("Item143") == 1)
        {
            // Last of the forty checks; number is final after this block and is formatted next.
            Instantiate(item143, item143.transform.position, item143.transform.rotation);
            number++;
        }

        // Pads to two digits: 0 gives "00", 7 gives "07" and 23 gives "23"; any count above 99 is
        // shown as "99".
        if (number <= 9)
        {
            // Concatenation turns the int into text, so the leading "0" makes single digits two
            // characters wide.
            nstr = "0" + number;
        }
        else if (number <= 99)
        {
            // Concatenating with an empty string gives the plain decimal text with no padding.
            nstr = "" + number;
        }
        else
        {
            nstr = "99";
        }

        // Written once, so the displayed count does not change until the scene is loaded again.
        item.text = nstr;
    }

    // Update is called once per frame
    void Update()
    {

        //戻るキー
        if (Application.platform == RuntimePlatform.Android)
        {
            // GetKey stays true on every frame the key is held, so without flg a long press would
            // start the scene load and the sound again each frame.
            if (Input.GetKey(KeyCode.Escape) && !flg)
            {
                // The scene load and the sound start in the same frame; the fade takes 0.4
                // seconds.
                FadeManager.Instance.LoadLevel("Title", 0.4f);  //タイトルシーンを読み込む
                SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("Button");
                // Clears the three TitleBak flags before leaving; BakBt clears the same three.
                TitleBak.down = false;
                TitleBak.cat = false;
                TitleBak.comp = false;
                flg = true;
            }
        }
    }

    /// <summary>
    /// Button handler doing the same work as the Escape path but with no flg guard, so each click
    /// starts another load and another sound.
    /// </summary>
    public void BakBt()
    {
        FadeManager.Instance.LoadLevel("Title", 0.4f);  //タイトルシーンを読み込む
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("Button");
        TitleBak.down = false;
        TitleBak.cat = false;
        TitleBak.comp = false;
    }


}
