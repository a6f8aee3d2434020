using UnityEngine;
using UnityEngine.SceneManagement;

public class TopArm1 : MonoBehaviour
{
    Vector3 angles;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (TitleBak.down == true)
        {
            //　自身のローカル座標での回転を取得する。
            angles = transform.localEulerAngles;
            angles.x = 0;
            angles.z = 0;
            // Closes this arm 0.5 degrees per frame until its local y angle drops below 20, then
            // sets cat so the crane and prize start rising.
            if (angles.y >= 20)
            {

                transform.eulerAngles += new Vector3(-0.5f, 0, 0);
            }
            else
            {
                if (TitleBak.cat == false)
                {
                    TitleBak.cat = true;
                }

            }
        }
    }
}
