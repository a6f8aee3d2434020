using UnityEngine;
using UnityEngine.SceneManagement;

public class TopItem : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Rises at the crane's 0.1 per frame from when cat is set until comp, so the prize moves
        // with the lift.
        if (TitleBak.comp == false && TitleBak.cat == true)
        {
            transform.position += new Vector3(0, 0.1f, 0);
        }

    }
}
