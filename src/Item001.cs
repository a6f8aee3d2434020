/*
 * Handles catching this item. On physics contact with a Get-tagged object while ArmMoveD.getflg is
 * false, it hides the ad, plays a sound and spawns Prefab. It then sets getflg, records ownership
 * of Item001 and, in mode 0, the per-stage stats, and destroys itself.
 */
using UnityEngine;

public class Item001 : MonoBehaviour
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

        // OnCollisionStay repeats on every physics step during contact; setting getflg below stops
        // any further runs.
        if ((col.gameObject.CompareTag("Get")) && ArmMoveD.getflg == false)
        {
            AdMobManager.instance.hide();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("ata_a17");
            Instantiate(Prefab, Prefab.transform.position, Prefab.transform.rotation);
            ArmMoveD.getflg = true;
            flg = PlayerPrefs.GetInt("Item001");
            if (flg != 1)
            {
                PlayerPrefs.SetInt("Item001", 1);
                // newflg is raised only when Item001 was not already saved as 1.
                ArmMoveD.newflg = true;
            }

            if (GameManager.mode == 0)
            {
                string getKey = GameManager.select + "_get";
                int getCount;
                string shortKey = GameManager.select + "_short";

                // A stored 0 is treated as unset and becomes 999, then the smaller count wins:
                // with 0 stored and a count of 12, 12 is saved; a later count of 15 keeps 12.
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
