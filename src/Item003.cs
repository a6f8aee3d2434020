/*
 * Catch handler for Item003. A Get-tagged contact while ArmMoveD.getflg is false hides the ad,
 * plays a sound, spawns Prefab and sets getflg. It then saves ownership and, only when
 * GameManager.mode is 0, updates that stage's shortest count and catch total, and removes the
 * object.
 */
using UnityEngine;

public class Item003 : MonoBehaviour
{
    public GameObject Prefab;
    int flg;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnCollisionStay(Collision col)
    {

        // Contact is checked on every physics step, so the getflg guard allows only one catch per
        // contact.
        if ((col.gameObject.CompareTag("Get")) && ArmMoveD.getflg == false)
        {
            AdMobManager.instance.hide();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("ata_a17");
            Instantiate(Prefab, Prefab.transform.position, Prefab.transform.rotation);
            ArmMoveD.getflg = true;
            flg = PlayerPrefs.GetInt("Item003");
            if (flg != 1)
            {
                PlayerPrefs.SetInt("Item003", 1);
                // Raised only when Item003 was not already stored as 1.
                ArmMoveD.newflg = true;
            }
            if (GameManager.mode == 0)
            {
                string getKey = GameManager.select + "_get";
                int getCount;
                string shortKey = GameManager.select + "_short";

                if (PlayerPrefs.GetInt(shortKey) == 0)
                {
                    PlayerPrefs.SetInt(shortKey, 999);
                }
                if (PlayerPrefs.GetInt(shortKey) > ArmMoveD.count)
                {
                    PlayerPrefs.SetInt(shortKey, ArmMoveD.count);
                }
                // Reading the total back and adding one: a stored 4 becomes 5; a missing key reads
                // 0 and becomes 1.
                getCount = PlayerPrefs.GetInt(getKey);
                getCount++;
                PlayerPrefs.SetInt(getKey, getCount);
            }
            Destroy(gameObject);
        }
    }
}
