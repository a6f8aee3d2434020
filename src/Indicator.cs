/*
 * Colours one level pip on every frame: green when the chosen AudioManager level reaches this
 * pip's threshold, dark gray otherwise. The mode field picks the BGM level or the sound-effect
 * level, and i sets the threshold. Because the colour is rewritten every frame, a level changed
 * elsewhere shows on the next frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class Indicator : MonoBehaviour
{
    /// <summary>
    /// The object this component sits on; its Image component is looked up again on each colour
    /// write.
    /// </summary>
    GameObject image_object;
    Color Green;
    Color Gray;
    //ゲームモード(ノーマル:0.お遊び:1)
    public int mode = 1;
    /// <summary>
    /// Pip threshold: values 1 to 4 compare with that number, and any other value, including 0 or a
    /// negative, uses 5.
    /// </summary>
    public int i = 1;

    void Start()
    {

        image_object = this.gameObject;
        Green = new Color(0, 1, 0, 1);
        // Dark gray at 0.2 per channel and fully opaque, so unlit pips stay visible.
        Gray = new Color(0.2f, 0.2f, 0.2f, 1);
    }

    // Update is called once per frame
    void Update()
    {
        // Example: with mode 1 and Bgmlevel 3, pips with i 1, 2 and 3 turn green and pips with i 4
        // and 5 stay gray.
        if (i == 1)
        {
            if (mode == 1)
            {
                if (AudioManager.Bgmlevel >= 1)
                {
                    image_object.GetComponent<Image>().color = Green;
                }
                else
                {
                    image_object.GetComponent<Image>().color = Gray;
                }
            }
            else
            {
                // Same test as the branch above, but against the sound-effect level.
                if (AudioManager.Selevel >= 1)
                {
                    image_object.GetComponent<Image>().color = Green;
                }
                else
                {
                    image_object.GetComponent<Image>().color = Gray;
                }
            }
        }
        else if (i == 2)
        {
            if (mode == 1)
            {
                if (AudioManager.Bgmlevel >= 2)
                {
                    image_object.GetComponent<Image>().color = Green;
                }
                else
                {
                    image_object.GetComponent<Image>().color = Gray;
                }
            }
            else
            {
                if (AudioManager.Selevel >= 2)
                {
                    image_object.GetComponent<Image>().color = Green;
                }
                else
                {
                    image_object.GetComponent<Image>().color = Gray;
                }
            }
        }
        else if (i == 3)
        {
            if (mode == 1)
            {
                if (AudioManager.Bgmlevel >= 3)
                {
                    image_object.GetComponent<Image>().color = Green;
                }
                else
                {
                    image_object.GetComponent<Image>().color = Gray;
                }
            }
            else
            {
                if (AudioManager.Selevel >= 3)
                {
                    image_object.GetComponent<Image>().color = Green;
                }
                else
                {
                    image_object.GetComponent<Image>().color = Gray;
                }
            }
        }
        else if (i == 4)
        {
            if (mode == 1)
            {
                if (AudioManager.Bgmlevel >= 4)
                {
                    image_object.GetComponent<Image>().color = Green;
                }
                else
                {
                    image_object.GetComponent<Image>().color = Gray;
                }
            }
            else
            {
                if (AudioManager.Selevel >= 4)
                {
                    image_object.GetComponent<Image>().color = Green;
                }
                else
                {
                    image_object.GetComponent<Image>().color = Gray;
                }
            }
        }
        else
        {
            // Fallback branch with threshold 5, so a pip here lights only at level 5 or above.
            if (mode == 1)
            {
                if (AudioManager.Bgmlevel >= 5)
                {
                    image_object.GetComponent<Image>().color = Green;
                }
                else
                {
                    image_object.GetComponent<Image>().color = Gray;
                }
            }
            else
            {
                if (AudioManager.Selevel >= 5)
                {
                    image_object.GetComponent<Image>().color = Green;
                }
                else
                {
                    image_object.GetComponent<Image>().color = Gray;
                }
            }
        }
    }

}
