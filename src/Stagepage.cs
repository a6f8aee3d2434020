/*
 * Slides this object along x to the slot of the page in StageS.pageset, 14 units per page from its
 * starting x. StageS.flg1 and flg2 request a slide right or left. Each request is latched in a
 * local flag, moved 0.5 per frame, then snapped onto the target and cleared. When the scene opens
 * on a page other than 1, the object slides in once from one page to the right.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Stagepage : MonoBehaviour
{
    private float startX;  //初期座標
    private float startY;  //初期座標
    private float startZ;  //初期座標
    private bool inflg1;     //スクロールフラグ
    private bool inflg2;     //スクロールフラグ
    private bool flg;
    private bool flg2;

    // Start is called before the first frame update
    void Start()
    {
        //初期の位置を取得
        startX = transform.position.x;
        startY = transform.position.y;
        startZ = transform.position.z;
    }

    // Update is called once per frame
    void Update()
    {
        if (StageS.flg1 == true && inflg1 == false)
        {
            inflg1 = true;
        }

        if (inflg1)
        {
            // Target for page 3 with startX 0 is 3*14+0-14 = 28, so page 1 sits at the starting x,
            // and 14 units take 28 frames.
            if (((StageS.pageset * 14) + startX - 14) > transform.position.x)
            {
                transform.position += new Vector3(0.5f, 0, 0);
            }
            else
            {
                transform.position = new Vector3((StageS.pageset * 14) + startX - 14, startY, startZ);
                // Clearing the shared flag lets a later request start a new slide.
                StageS.flg1 = false;
                inflg1 = false;
            }

        }

        if (StageS.flg2 == true && inflg2 == false)
        {
            inflg2 = true;
        }

        if (inflg2)
        {
            if (((StageS.pageset * 14) + startX - 14) < transform.position.x)
            {
                transform.position += new Vector3(-0.5f, 0, 0);
            }
            else
            {
                transform.position = new Vector3((StageS.pageset * 14) + startX - 14, startY, startZ);
                StageS.flg2 = false;
                inflg2 = false;
            }
        }

        if(flg == false && StageS.pageset != 1)
        {
            if(flg2 == false)
            {
                // Runs only once, placing the object one page right of the target before it slides
                // left.
                transform.position = new Vector3((StageS.pageset * 14) + startX, startY, startZ);
                flg2 = true;
            }

            if (((StageS.pageset * 14) + startX - 14) < transform.position.x)
            {
                transform.position += new Vector3(-0.5f, 0, 0);
            }
            else
            {
                transform.position = new Vector3((StageS.pageset * 14) + startX - 14, startY, startZ);
                flg = true;
            }

        }
    }

}
