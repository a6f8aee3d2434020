/*
 * Catch handler for Item002. It runs on contact with a Get-tagged object while ArmMoveD.getflg is
 * false. It hides the ad, plays a sound, spawns Prefab and sets getflg. It then saves ownership
 * and, in mode 0, the stage's best count and catch total, and destroys this object.
 */
using UnityEngine;

public class Item002 : MonoBehaviour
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

        // The getflg check and the assignment below make repeated OnCollisionStay calls and other
        // item handlers skip while a catch is active.
        if ((col.gameObject.CompareTag("Get")) && ArmMoveD.getflg == false)
        {
            AdMobManager.instance.hide();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("ata_a17");
            Instantiate(Prefab, Prefab.transform.position, Prefab.transform.rotation);
            ArmMoveD.getflg = true;
            flg = PlayerPrefs.GetInt("Item002");
            if (flg != 1)
            {
                PlayerPrefs.SetInt("Item002", 1);
                // Set only on the first catch that saves Item002 as 1.
                ArmMoveD.newflg = true;
            }
            if (GameManager.mode == 0)
            {
                string getKey = GameManager.select + "_get";
                int getCount;
                string shortKey = GameManager.select + "_short";

                // 0 means no record yet and is replaced by 999 before comparing: if the stored
                // value is 999 and the count is 8, 8 is saved.
                if (PlayerPrefs.GetInt(shortKey) == 0)
                {
                    PlayerPrefs.SetInt(shortKey, 999);
                }
                if (PlayerPrefs.GetInt(shortKey) > ArmMoveD.count)
                {
                    PlayerPrefs.SetInt(shortKey, ArmMoveD.count);
                }
                getCount = PlayerPrefs.GetInt(getKey);
                getCount++;
                PlayerPrefs.SetInt(getKey, getCount);
            }
            Destroy(gameObject);
        }

    }
}
