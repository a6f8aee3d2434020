using UnityEngine;
using UnityEngine.SceneManagement;

public class TopArm2 : MonoBehaviour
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
            angles.z = 180;

            // Closes the opposite arm 0.5 degrees per frame while its local y angle is at most
            // 340; it keeps no flag of its own, so this arm does not start the lift.
            if (angles.y <= 340)
            {
                transform.eulerAngles += new Vector3(-0.5f, 0, 0);
            }
        }

    }
}
