/*
 * Moves its object along x after a delay while fading in an Image. Start records the start
 * position and hides the image at once. Update waits statTime seconds, starts the fade once, then
 * moves the object over downTime seconds.
 */
using UnityEngine;
using UnityEngine.UI;

public class DownX : MonoBehaviour
{
    float currentTime;
    public float statTime;
    float statcurrent;

    public float downTime = 1f; // 落ちる準備
    public float distance = 5f; //　落ちる距離
    public float fadeTime;
    public Image getumage;

    float startX;
    bool flg;

    // Use this for initialization
    void Start()
    {
        startX = gameObject.transform.position.x;
        getumage.CrossFadeAlpha(0, 0, true);
    }

    // Update is called once per frame
    void Update()
    {
        statcurrent += Time.deltaTime;
        if (statcurrent >= statTime)
        {
            if (!flg)
            {
                getumage.CrossFadeAlpha(1, fadeTime, true);
                flg = true;
            }
            currentTime += Time.deltaTime;
            if (currentTime <= downTime)
            {
                Vector3 pos = transform.position;
                // Linear motion: with startX 2, distance 5 and downTime 1, x is 4.5 at currentTime
                // 0.5. The object stops moving once currentTime passes downTime.
                pos.x = startX + ((currentTime / downTime) * distance);
                transform.position = pos;
            }
        }
    }

}
