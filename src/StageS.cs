/*
 * Fills a stage-select screen with saved numbers and turns button presses into scene loads. Start
 * first calls AdMobManager.instance.hide(). It then reads three integers from PlayerPrefs for each
 * of fifteen stages, using the keys "GameRC_get", "GameRC_input" and "GameRC_short", where R runs
 * from 1 to 5 and C from 1 to 3. Each value is formatted as a three-digit string capped at "999"
 * and written into its matching Text. Update watches the Android back key and derives the two
 * static edge flags from the static page index, which RightBt and LeftBt step between 1 and -3.
 * Each BtRC method plays a sound, records the chosen stage in GameManager and fades to the scene
 * of the same name.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Start writes to all 45 public Text fields with no null checks. Each one must be assigned in the
/// scene, or Start throws at the first unassigned one and fills none of the labels after it.
/// </summary>
public class StageS : MonoBehaviour
{
    /// <summary>
    /// Current page. It is static, so it keeps its value across scene loads while the app runs. It
    /// starts at 1, and RightBt and LeftBt keep it within -3 to 1, which is five pages in all.
    /// Update reads it every frame.
    /// </summary>
    public static int pageset = 1;
    /// <summary>
    /// Set by LeftBt after it steps the page. While flg1 or flg2 is true, neither page button
    /// changes the page. This class only ever sets these two flags to true and never clears them.
    /// </summary>
    public static bool flg1; 
    /// <summary>
    /// Set by RightBt after it steps the page. It applies the same lock on both buttons as flg1.
    /// </summary>
    public static bool flg2;
    /// <summary>
    /// Recomputed in every Update. It is false only on page -3, where RightBt can step no further.
    /// </summary>
    public static bool moveFR;
    /// <summary>
    /// Recomputed in every Update. It is false only on page 1, where LeftBt can step no further.
    /// </summary>
    public static bool moveFL;
    /// <summary>
    /// Instance latch for the Android back key. It limits the Start scene load to one request
    /// instead of one on every frame the key is held.
    /// </summary>
    private bool flg;
    /// <summary>
    /// Labels for the "GameRC_get" values, one per stage. The two digits in each field name match
    /// the two digits in its key.
    /// </summary>
    public Text get11;
    public Text get12;
    public Text get13;
    public Text get21;
    public Text get22;
    public Text get23;
    public Text get31;
    public Text get32;
    public Text get33;
    public Text get41;
    public Text get42;
    public Text get43;
    public Text get51;
    public Text get52;
    public Text get53;
    /// <summary>
    /// Formatted strings that Start builds and then copies into the matching Text. Nothing else in
    /// this class reads them.
    /// </summary>
    private string get11s;
    private string get12s;
    private string get13s;
    private string get21s;
    private string get22s;
    private string get23s;
    private string get31s;
    private string get32s;
    private string get33s;
    private string get41s;
    private string get42s;
    private string get43s;
    private string get51s;
    private string get52s;
    private string get53s;

    /// <summary>
    /// Labels for the "GameRC_input" values. They are filled with the same formatting as the get
    /// labels.
    /// </summary>
    public Text input11;
    public Text input12;
    public Text input13;
    public Text input21;
    public Text input22;
    public Text input23;
    public Text input31;
    public Text input32;
    public Text input33;
    public Text input41;
    public Text input42;
    public Text input43;
    public Text input51;
    public Text input52;
    public Text input53;
    /// <summary>
    /// Formatted input strings. Only Start sets them.
    /// </summary>
    private string input11s;
    private string input12s;
    private string input13s;
    private string input21s;
    private string input22s;
    private string input23s;
    private string input31s;
    private string input32s;
    private string input33s;
    private string input41s;
    private string input42s;
    private string input43s;
    private string input51s;
    private string input52s;
    private string input53s;

    /// <summary>
    /// Labels for the "GameRC_short" values. Unlike the other two groups, a stored 0 shows here as
    /// "999".
    /// </summary>
    public Text short11;
    public Text short12;
    public Text short13;
    public Text short21;
    public Text short22;
    public Text short23;
    public Text short31;
    public Text short32;
    public Text short33;
    public Text short41;
    public Text short42;
    public Text short43;
    public Text short51;
    public Text short52;
    public Text short53;
    /// <summary>
    /// Formatted short strings. Only Start sets them.
    /// </summary>
    private string short11s;
    private string short12s;
    private string short13s;
    private string short21s;
    private string short22s;
    private string short23s;
    private string short31s;
    private string short32s;
    private string short33s;
    private string short41s;
    private string short42s;
    private string short43s;
    private string short51s;
    private string short52s;
    private string short53s;


    /// <summary>
    /// Runs once when the scene starts. Each of the 45 blocks below reads one key, picks a prefix
    /// by size so the text is three characters wide, and caps anything above 999 at "999".
    /// PlayerPrefs.GetInt returns 0 for a key that was never saved. On a fresh install, then, get
    /// and input labels show "000" and short labels show "999".
    /// </summary>
    void Start()
    {
        // Runs before any label is filled, so the ad is hidden even if a later Text assignment
        // throws.
        AdMobManager.instance.hide();
        // Example: a stored 7 takes this branch and becomes "007". A 42 takes the next branch and
        // becomes "042", and 512 is shown unchanged. The key is read again in each test, but it
        // returns the same number each time because nothing writes to it in between.
        if (PlayerPrefs.GetInt("Game11_get") <= 9)
        {
            get11s = "00" + PlayerPrefs.GetInt("Game11_get");
        }
        else if(PlayerPrefs.GetInt("Game11_get") <= 99)
        {
            get11s = "0" + PlayerPrefs.GetInt("Game11_get");
        }
        else if(PlayerPrefs.GetInt("Game11_get") <= 999)
        {
            get11s = "" + PlayerPrefs.GetInt("Game11_get");
        }
        else
        {
            // Values of 1000 or more are clamped to the three-character width, so 1500 shows as
            // "999".
            get11s = "999";
        }
        // The text reaches the screen only at this point. The string field keeps its own copy.
        get11.text = get11s;

        // Same formatting for stage 12. Each block that follows differs only in its key and its
        // two fields.
        if (PlayerPrefs.GetInt("Game12_get") <= 9)
        {
            get12s = "00" + PlayerPrefs.GetInt("Game12_get");
        }
        else if (PlayerPrefs.GetInt("Game12_get") <= 99)
        {
            get12s = "0" + PlayerPrefs.GetInt("Game12_get");
        }
        else if (PlayerPrefs.GetInt("Game12_get") <= 999)
        {
            get12s = "" + PlayerPrefs.GetInt("Game12_get");
        }
        else
        {
            get12s = "999";
        }
        get12.text = get12s;

        if (PlayerPrefs.GetInt("Game13_get") <= 9)
        {
            get13s = "00" + PlayerPrefs.GetInt("Game13_get");
        }
        else if (PlayerPrefs.GetInt("Game13_get") <= 99)
        {
            get13s = "0" + PlayerPrefs.GetInt("Game13_get");
        }
        else if (PlayerPrefs.GetInt("Game13_get") <= 999)
        {
            get13s = "" + PlayerPrefs.GetInt("Game13_get");
        }
        else
        {
            get13s = "999";
        }
        get13.text = get13s;

        // Row 2 of the get group begins here. In each key the row digit comes first and the column
        // digit second.
        if (PlayerPrefs.GetInt("Game21_get") <= 9)
        {
            get21s = "00" + PlayerPrefs.GetInt("Game21_get");
        }
        else if (PlayerPrefs.GetInt("Game21_get") <= 99)
        {
            get21s = "0" + PlayerPrefs.GetInt("Game21_get");
        }
        else if (PlayerPrefs.GetInt("Game21_get") <= 999)
        {
            get21s = "" + PlayerPrefs.GetInt("Game21_get");
        }
        else
        {
            get21s = "999";
        }
        get21.text = get21s;

        if (PlayerPrefs.GetInt("Game22_get") <= 9)
        {
            get22s = "00" + PlayerPrefs.GetInt("Game22_get");
        }
        else if (PlayerPrefs.GetInt("Game22_get") <= 99)
        {
            get22s = "0" + PlayerPrefs.GetInt("Game22_get");
        }
        else if (PlayerPrefs.GetInt("Game22_get") <= 999)
        {
            get22s = "" + PlayerPrefs.GetInt("Game22_get");
        }
        else
        {
            get22s = "999";
        }
        get22.text = get22s;

        if (PlayerPrefs.GetInt("Game23_get") <= 9)
        {
            get23s = "00" + PlayerPrefs.GetInt("Game23_get");
        }
        else if (PlayerPrefs.GetInt("Game23_get") <= 99)
        {
            get23s = "0" + PlayerPrefs.GetInt("Game23_get");
        }
        else if (PlayerPrefs.GetInt("Game23_get") <= 999)
        {
            get23s = "" + PlayerPrefs.GetInt("Game23_get");
        }
        else
        {
            get23s = "999";
        }
        get23.text = get23s;

        // Row 3 of the get group.
        if (PlayerPrefs.GetInt("Game31_get") <= 9)
        {
            get31s = "00" + PlayerPrefs.GetInt("Game31_get");
        }
        else if (PlayerPrefs.GetInt("Game31_get") <= 99)
        {
            get31s = "0" + PlayerPrefs.GetInt("Game31_get");
        }
        else if (PlayerPrefs.GetInt("Game31_get") <= 999)
        {
            get31s = "" + PlayerPrefs.GetInt("Game31_get");
        }
        else
        {
            get31s = "999";
        }
        get31.text = get31s;

        if (PlayerPrefs.GetInt("Game32_get") <= 9)
        {
            get32s = "00" + PlayerPrefs.GetInt("Game32_get");
        }
        else if (PlayerPrefs.GetInt("Game32_get") <= 99)
        {
            get32s = "0" + PlayerPrefs.GetInt("Game32_get");
        }
        else if (PlayerPrefs.GetInt("Game32_get") <= 999)
        {
            get32s = "" + PlayerPrefs.GetInt("Game32_get");
        }
        else
        {
            get32s = "999";
        }
        get32.text = get32s;

        if (PlayerPrefs.GetInt("Game33_get") <= 9)
        {
            get33s = "00" + PlayerPrefs.GetInt("Game33_get");
        }
        else if (PlayerPrefs.GetInt("Game33_get") <= 99)
        {
            get33s = "0" + PlayerPrefs.GetInt("Game33_get");
        }
        else if (PlayerPrefs.GetInt("Game33_get") <= 999)
        {
            get33s = "" + PlayerPrefs.GetInt("Game33_get");
        }
        else
        {
            get33s = "999";
        }
        get33.text = get33s;

        // Row 4 of the get group.
        if (PlayerPrefs.GetInt("Game41_get") <= 9)
        {
            get41s = "00" + PlayerPrefs.GetInt("Game41_get");
        }
        else if (PlayerPrefs.GetInt("Game41_get") <= 99)
        {
            get41s = "0" + PlayerPrefs.GetInt("Game41_get");
        }
        else if (PlayerPrefs.GetInt("Game41_get") <= 999)
        {
            get41s = "" + PlayerPrefs.GetInt("Game41_get");
        }
        else
        {
            get41s = "999";
        }
        get41.text = get41s;

        if (PlayerPrefs.GetInt("Game42_get") <= 9)
        {
            get42s = "00" + PlayerPrefs.GetInt("Game42_get");
        }
        else if (PlayerPrefs.GetInt("Game42_get") <= 99)
        {
            get42s = "0" + PlayerPrefs.GetInt("Game42_get");
        }
        else if (PlayerPrefs.GetInt("Game42_get") <= 999)
        {
            get42s = "" + PlayerPrefs.GetInt("Game42_get");
        }
        else
        {
            get42s = "999";
        }
        get42.text = get42s;

        if (PlayerPrefs.GetInt("Game43_get") <= 9)
        {
            get43s = "00" + PlayerPrefs.GetInt("Game43_get");
        }
        else if (PlayerPrefs.GetInt("Game43_get") <= 99)
        {
            get43s = "0" + PlayerPrefs.GetInt("Game43_get");
        }
        else if (PlayerPrefs.GetInt("Game43_get") <= 999)
        {
            get43s = "" + PlayerPrefs.GetInt("Game43_get");
        }
        else
        {
            get43s = "999";
        }
        get43.text = get43s;

        // Row 5 of the get group, the last row Start reads.
        if (PlayerPrefs.GetInt("Game51_get") <= 9)
        {
            get51s = "00" + PlayerPrefs.GetInt("Game51_get");
        }
        else if (PlayerPrefs.GetInt("Game51_get") <= 99)
        {
            get51s = "0" + PlayerPrefs.GetInt("Game51_get");
        }
        else if (PlayerPrefs.GetInt("Game51_get") <= 999)
        {
            get51s = "" + PlayerPrefs.GetInt("Game51_get");
        }
        else
        {
            get51s = "999";
        }
        get51.text = get51s;

        if (PlayerPrefs.GetInt("Game52_get") <= 9)
        {
            get52s = "00" + PlayerPrefs.GetInt("Game52_get");
        }
        else if (PlayerPrefs.GetInt("Game52_get") <= 99)
        {
            get52s = "0" + PlayerPrefs.GetInt("Game52_get");
        }
        else if (PlayerPrefs.GetInt("Game52_get") <= 999)
        {
            get52s = "" + PlayerPrefs.GetInt("Game52_get");
        }
        else
        {
            get52s = "999";
        }
        get52.text = get52s;

        if (PlayerPrefs.GetInt("Game53_get") <= 9)
        {
            get53s = "00" + PlayerPrefs.GetInt("Game53_get");
        }
        else if (PlayerPrefs.GetInt("Game53_get") <= 99)
        {
            get53s = "0" + PlayerPrefs.GetInt("Game53_get");
        }
        else if (PlayerPrefs.GetInt("Game53_get") <= 999)
        {
            get53s = "" + PlayerPrefs.GetInt("Game53_get");
        }
        else
        {
            get53s = "999";
        }
        get53.text = get53s;

        // The input group uses exactly the same four-way formatting as the get group. A 0 shows
        // "000" and anything above 999 shows "999".
        if (PlayerPrefs.GetInt("Game11_input") <= 9)
        {
            input11s = "00" + PlayerPrefs.GetInt("Game11_input");
        }
        else if (PlayerPrefs.GetInt("Game11_input") <= 99)
        {
            input11s = "0" + PlayerPrefs.GetInt("Game11_input");
        }
        else if (PlayerPrefs.GetInt("Game11_input") <= 999)
        {
            input11s = "" + PlayerPrefs.GetInt("Game11_input");
        }
        else
        {
            input11s = "999";
        }
        input11.text = input11s;

        if (PlayerPrefs.GetInt("Game12_input") <= 9)
        {
            input12s = "00" + PlayerPrefs.GetInt("Game12_input");
        }
        else if (PlayerPrefs.GetInt("Game12_input") <= 99)
        {
            input12s = "0" + PlayerPrefs.GetInt("Game12_input");
        }
        else if (PlayerPrefs.GetInt("Game12_input") <= 999)
        {
            input12s = "" + PlayerPrefs.GetInt("Game12_input");
        }
        else
        {
            input12s = "999";
        }
        input12.text = input12s;

        if (PlayerPrefs.GetInt("Game13_input") <= 9)
        {
            input13s = "00" + PlayerPrefs.GetInt("Game13_input");
        }
        else if (PlayerPrefs.GetInt("Game13_input") <= 99)
        {
            input13s = "0" + PlayerPrefs.GetInt("Game13_input");
        }
        else if (PlayerPrefs.GetInt("Game13_input") <= 999)
        {
            input13s = "" + PlayerPrefs.GetInt("Game13_input");
        }
        else
        {
            input13s = "999";
        }
        input13.text = input13s;

        // Row 2 of the input group.
        if (PlayerPrefs.GetInt("Game21_input") <= 9)
        {
            input21s = "00" + PlayerPrefs.GetInt("Game21_input");
        }
        else if (PlayerPrefs.GetInt("Game21_input") <= 99)
        {
            input21s = "0" + PlayerPrefs.GetInt("Game21_input");
        }
        else if (PlayerPrefs.GetInt("Game21_input") <= 999)
        {
            input21s = "" + PlayerPrefs.GetInt("Game21_input");
        }
        else
        {
            input21s = "999";
        }
        input21.text = input21s;

        if (PlayerPrefs.GetInt("Game22_input") <= 9)
        {
            input22s = "00" + PlayerPrefs.GetInt("Game22_input");
        }
        else if (PlayerPrefs.GetInt("Game22_input") <= 99)
        {
            input22s = "0" + PlayerPrefs.GetInt("Game22_input");
        }
        else if (PlayerPrefs.GetInt("Game22_input") <= 999)
        {
            input22s = "" + PlayerPrefs.GetInt("Game22_input");
        }
        else
        {
            input22s = "999";
        }
        input22.text = input22s;

        if (PlayerPrefs.GetInt("Game23_input") <= 9)
        {
            input23s = "00" + PlayerPrefs.GetInt("Game23_input");
        }
        else if (PlayerPrefs.GetInt("Game23_input") <= 99)
        {
            input23s = "0" + PlayerPrefs.GetInt("Game23_input");
        }
        else if (PlayerPrefs.GetInt("Game23_input") <= 999)
        {
            input23s = "" + PlayerPrefs.GetInt("Game23_input");
        }
        else
        {
            input23s = "999";
        }
        input23.text = input23s;

        if (PlayerPrefs.GetInt("Game31_input") <= 9)
        {
            input31s = "00" + PlayerPrefs.GetInt("Game31_input");
        }
        else if (PlayerPrefs.GetInt("Game31_input") <= 99)
        {
            input31s = "0" + PlayerPrefs.GetInt("Game31_input");
        }
        else if (PlayerPrefs.GetInt("Game31_input") <= 999)
        {
            input31s = "" + PlayerPrefs.GetInt("Game31_input");
        }
        else
        {
            input31s = "999";
        }
        input31.text = input31s;

        if (PlayerPrefs.GetInt("Game32_input") <= 9)
        {
            input32s = "00" + PlayerPrefs.GetInt("Game32_input");
        }
        else if (PlayerPrefs.GetInt("Game32_input") <= 99)
        {
            input32s = "0" + PlayerPrefs.GetInt("Game32_input");
        }
        else if (PlayerPrefs.GetInt("Game32_input") <= 999)
        {
            input32s = "" + PlayerPrefs.GetInt("Game32_input");
        }
        else
        {
            input32s = "999";
        }
        input32.text = input32s;

        if (PlayerPrefs.GetInt("Game33_input") <= 9)
        {
            input33s = "00" + PlayerPrefs.GetInt("Game33_input");
        }
        else if (PlayerPrefs.GetInt("Game33_input") <= 99)
        {
            input33s = "0" + PlayerPrefs.GetInt("Game33_input");
        }
        else if (PlayerPrefs.GetInt("Game33_input") <= 999)
        {
            input33s = "" + PlayerPrefs.GetInt("Game33_input");
        }
        else
        {
            input33s = "999";
        }
        input33.text = input33s;

        // Row 4 of the input group.
        if (PlayerPrefs.GetInt("Game41_input") <= 9)
        {
            input41s = "00" + PlayerPrefs.GetInt("Game41_input");
        }
        else if (PlayerPrefs.GetInt("Game41_input") <= 99)
        {
            input41s = "0" + PlayerPrefs.GetInt("Game41_input");
        }
        else if (PlayerPrefs.GetInt("Game41_input") <= 999)
        {
            input41s = "" + PlayerPrefs.GetInt("Game41_input");
        }
        else
        {
            input41s = "999";
        }
        input41.text = input41s;

        if (PlayerPrefs.GetInt("Game42_input") <= 9)
        {
            input42s = "00" + PlayerPrefs.GetInt("Game42_input");
        }
        else if (PlayerPrefs.GetInt("Game42_input") <= 99)
        {
            input42s = "0" + PlayerPrefs.GetInt("Game42_input");
        }
        else if (PlayerPrefs.GetInt("Game42_input") <= 999)
        {
            input42s = "" + PlayerPrefs.GetInt("Game42_input");
        }
        else
        {
            input42s = "999";
        }
        input42.text = input42s;

        if (PlayerPrefs.GetInt("Game43_input") <= 9)
        {
            input43s = "00" + PlayerPrefs.GetInt("Game43_input");
        }
        else if (PlayerPrefs.GetInt("Game43_input") <= 99)
        {
            input43s = "0" + PlayerPrefs.GetInt("Game43_input");
        }
        else if (PlayerPrefs.GetInt("Game43_input") <= 999)
        {
            input43s = "" + PlayerPrefs.GetInt("Game43_input");
        }
        else
        {
            input43s = "999";
        }
        input43.text = input43s;

        if (PlayerPrefs.GetInt("Game51_input") <= 9)
        {
            input51s = "00" + PlayerPrefs.GetInt("Game51_input");
        }
        else if (PlayerPrefs.GetInt("Game51_input") <= 99)
        {
            input51s = "0" + PlayerPrefs.GetInt("Game51_input");
        }
        else if (PlayerPrefs.GetInt("Game51_input") <= 999)
        {
            input51s = "" + PlayerPrefs.GetInt("Game51_input");
        }
        else
        {
            input51s = "999";
        }
        input51.text = input51s;

        if (PlayerPrefs.GetInt("Game52_input") <= 9)
        {
            input52s = "00" + PlayerPrefs.GetInt("Game52_input");
        }
        else if (PlayerPrefs.GetInt("Game52_input") <= 99)
        {
            input52s = "0" + PlayerPrefs.GetInt("Game52_input");
        }
        else if (PlayerPrefs.GetInt("Game52_input") <= 999)
        {
            input52s = "" + PlayerPrefs.GetInt("Game52_input");
        }
        else
        {
            input52s = "999";
        }
        input52.text = input52s;

        if (PlayerPrefs.GetInt("Game53_input") <= 9)
        {
            input53s = "00" + PlayerPrefs.GetInt("Game53_input");
        }
        else if (PlayerPrefs.GetInt("Game53_input") <= 99)
        {
            input53s = "0" + PlayerPrefs.GetInt("Game53_input");
        }
        else if (PlayerPrefs.GetInt("Game53_input") <= 999)
        {
            input53s = "" + PlayerPrefs.GetInt("Game53_input");
        }
        else
        {
            input53s = "999";
        }
        input53.text = input53s;

        // The short group tests for 0 before anything else, so an unsaved key or a stored 0 shows
        // "999" instead of "000". This test must come first: placed after the <= 9 test, a 0 would
        // take the two-zero branch and show "000".
        if(PlayerPrefs.GetInt("Game11_short") == 0)
        {
            // Example: 0 gives "999" here, while 3 gives "003" and 120 gives "120" in the branches
            // below.
            short11s = "999";
        }
        else if (PlayerPrefs.GetInt("Game11_short") <= 9)
        {
            short11s = "00" + PlayerPrefs.GetInt("Game11_short");
        }
        else if (PlayerPrefs.GetInt("Game11_short") <= 99)
        {
            short11s = "0" + PlayerPrefs.GetInt("Game11_short");
        }
        else if (PlayerPrefs.GetInt("Game11_short") <= 999)
        {
            short11s = "" + PlayerPrefs.GetInt("Game11_short");
        }
        else
        {
            // Values above 999 also show "999". On screen, a 0 and a value of 1000 or more
            // therefore look the same.
            short11s = "999";
        }
        short11.text = short11s;

        if (PlayerPrefs.GetInt("Game12_short") == 0)
        {
            short12s = "999";
        }
        else if (PlayerPrefs.GetInt("Game12_short") <= 9)
        {
            short12s = "00" + PlayerPrefs.GetInt("Game12_short");
        }
        else if (PlayerPrefs.GetInt("Game12_short") <= 99)
        {
            short12s = "0" + PlayerPrefs.GetInt("Game12_short");
        }
        else if (PlayerPrefs.GetInt("Game12_short") <= 999)
        {
            short12s = "" + PlayerPrefs.GetInt("Game12_short");
        }
        else
        {
            short12s = "999";
        }
        short12.text = short12s;

        if (PlayerPrefs.GetInt("Game13_short") == 0)
        {
            short13s = "999";
        }
        else if (PlayerPrefs.GetInt("Game13_short") <= 9)
        {
            short13s = "00" + PlayerPrefs.GetInt("Game13_short");
        }
        else if (PlayerPrefs.GetInt("Game13_short") <= 99)
        {
            short13s = "0" + PlayerPrefs.GetInt("Game13_short");
        }
        else if (PlayerPrefs.GetInt("Game13_short") <= 999)
        {
            short13s = "" + PlayerPrefs.GetInt("Game13_short");
        }
        else
        {
            short13s = "999";
        }
        short13.text = short13s;
        // Row 2 of the short group. The zero test again comes ahead of the <= 9 test, for the same
        // reason as in the blocks above.
        if (PlayerPrefs.GetInt("Game21_short") == 0)
        {
            short21s = "999";
        }
        else if (PlayerPrefs.GetInt("Game21_short") <= 9)
        {
            short21s = "00" + PlayerPrefs.GetInt("Game21_short");
        }
        else if (PlayerPrefs.GetInt("Game21_short") <= 99)
        {
            short21s = "0" + PlayerPrefs.GetInt("Game21_short");
        }
        else if (PlayerPrefs.GetInt("Game21_short") <= 999)
        {
            short21s = "" + PlayerPrefs.GetInt("Game21_short");
        }
        else
        {
            short21s = "999";
        }
        short21.text = short21s;

        if (PlayerPrefs.GetInt("Game22_short") == 0)
        {
            short22s = "999";
        }
        else if (PlayerPrefs.GetInt("Game22_short") <= 9)
        {
            short22s = "00" + PlayerPrefs.GetInt("Game22_short");
        }
        else if (PlayerPrefs.GetInt("Game22_short") <= 99)
        {
            short22s = "0" + PlayerPrefs.GetInt("Game22_short");
        }
        else if (PlayerPrefs.GetInt("Game22_short") <= 999)
        {
            short22s = "" + PlayerPrefs.GetInt("Game22_short");
        }
        else
        {
            short22s = "999";
        }
        short22.text = short22s;

        if (PlayerPrefs.GetInt("Game23_short") == 0)
        {
            short23s = "999";
        }
        else if (PlayerPrefs.GetInt("Game23_short") <= 9)
        {
            short23s = "00" + PlayerPrefs.GetInt("Game23_short");
        }
        else if (PlayerPrefs.GetInt("Game23_short") <= 99)
        {
            short23s = "0" + PlayerPrefs.GetInt("Game23_short");
        }
        else if (PlayerPrefs.GetInt("Game23_short") <= 999)
        {
            short23s = "" + PlayerPrefs.GetInt("Game23_short");
        }
        else
        {
            short23s = "999";
        }
        short23.text = short23s;

        if (PlayerPrefs.GetInt("Game31_short") == 0)
        {
            short31s = "999";
        }
        else if (PlayerPrefs.GetInt("Game31_short") <= 9)
        {
            short31s = "00" + PlayerPrefs.GetInt("Game31_short");
        }
        else if (PlayerPrefs.GetInt("Game31_short") <= 99)
        {
            short31s = "0" + PlayerPrefs.GetInt("Game31_short");
        }
        else if (PlayerPrefs.GetInt("Game31_short") <= 999)
        {
            short31s = "" + PlayerPrefs.GetInt("Game31_short");
        }
        else
        {
            short31s = "999";
        }
        short31.text = short31s;

        if (PlayerPrefs.GetInt("Game32_short") == 0)
        {
            short32s = "999";
        }
        else if (PlayerPrefs.GetInt("Game32_short") <= 9)
        {
            short32s = "00" + PlayerPrefs.GetInt("Game32_short");
        }
        else if (PlayerPrefs.GetInt("Game32_short") <= 99)
        {
            short32s = "0" + PlayerPrefs.GetInt("Game32_short");
        }
        else if (PlayerPrefs.GetInt("Game32_short") <= 999)
        {
            short32s = "" + PlayerPrefs.GetInt("Game32_short");
        }
        else
        {
            short32s = "999";
        }
        short32.text = short32s;

        if (PlayerPrefs.GetInt("Game33_short") == 0)
        {
            short33s = "999";
        }
        else if (PlayerPrefs.GetInt("Game33_short") <= 9)
        {
            short33s = "00" + PlayerPrefs.GetInt("Game33_short");
        }
        else if (PlayerPrefs.GetInt("Game33_short") <= 99)
        {
            short33s = "0" + PlayerPrefs.GetInt("Game33_short");
        }
        else if (PlayerPrefs.GetInt("Game33_short") <= 999)
        {
            short33s = "" + PlayerPrefs.GetInt("Game33_short");
        }
        else
        {
            short33s = "999";
        }
        short33.text = short33s;

        // Row 4 of the short group, with the same zero-first order.
        if (PlayerPrefs.GetInt("Game41_short") == 0)
        {
            short41s = "999";
        }
        else if (PlayerPrefs.GetInt("Game41_short") <= 9)
        {
            short41s = "00" + PlayerPrefs.GetInt("Game41_short");
        }
        else if (PlayerPrefs.GetInt("Game41_short") <= 99)
        {
            short41s = "0" + PlayerPrefs.GetInt("Game41_short");
        }
        else if (PlayerPrefs.GetInt("Game41_short") <= 999)
        {
            short41s = "" + PlayerPrefs.GetInt("Game41_short");
        }
        else
        {
            short41s = "999";
        }
        short41.text = short41s;

        if (PlayerPrefs.GetInt("Game42_short") == 0)
        {
            short42s = "999";
        }
        else if (PlayerPrefs.GetInt("Game42_short") <= 9)
        {
            short42s = "00" + PlayerPrefs.GetInt("Game42_short");
        }
        else if (PlayerPrefs.GetInt("Game42_short") <= 99)
        {
            short42s = "0" + PlayerPrefs.GetInt("Game42_short");
        }
        else if (PlayerPrefs.GetInt("Game42_short") <= 999)
        {
            short42s = "" + PlayerPrefs.GetInt("Game42_short");
        }
        else
        {
            short42s = "999";
        }
        short42.text = short42s;

        if (PlayerPrefs.GetInt("Game43_short") == 0)
        {
            short43s = "999";
        }
        else if (PlayerPrefs.GetInt("Game43_short") <= 9)
        {
            short43s = "00" + PlayerPrefs.GetInt("Game43_short");
        }
        else if (PlayerPrefs.GetInt("Game43_short") <= 99)
        {
            short43s = "0" + PlayerPrefs.GetInt("Game43_short");
        }
        else if (PlayerPrefs.GetInt("Game43_short") <= 999)
        {
            short43s = "" + PlayerPrefs.GetInt("Game43_short");
        }
        else
        {
            short43s = "999";
        }
        short43.text = short43s;

        if (PlayerPrefs.GetInt("Game51_short") == 0)
        {
            short51s = "999";
        }
        else if (PlayerPrefs.GetInt("Game51_short") <= 9)
        {
            short51s = "00" + PlayerPrefs.GetInt("Game51_short");
        }
        else if (PlayerPrefs.GetInt("Game51_short") <= 99)
        {
            short51s = "0" + PlayerPrefs.GetInt("Game51_short");
        }
        else if (PlayerPrefs.GetInt("Game51_short") <= 999)
        {
            short51s = "" + PlayerPrefs.GetInt("Game51_short");
        }
        else
        {
            short51s = "999";
        }
        short51.text = short51s;

        if (PlayerPrefs.GetInt("Game52_short") == 0)
        {
            short52s = "999";
        }
        else if (PlayerPrefs.GetInt("Game52_short") <= 9)
        {
            short52s = "00" + PlayerPrefs.GetInt("Game52_short");
        }
        else if (PlayerPrefs.GetInt("Game52_short") <= 99)
        {
            short52s = "0" + PlayerPrefs.GetInt("Game52_short");
        }
        else if (PlayerPrefs.GetInt("Game52_short") <= 999)
        {
            short52s = "" + PlayerPrefs.GetInt("Game52_short");
        }
        else
        {
            short52s = "999";
        }
        short52.text = short52s;

        if (PlayerPrefs.GetInt("Game53_short") == 0)
        {
            short53s = "999";
        }
        else if (PlayerPrefs.GetInt("Game53_short") <= 9)
        {
            short53s = "00" + PlayerPrefs.GetInt("Game53_short");
        }
        else if (PlayerPrefs.GetInt("Game53_short") <= 99)
        {
            short53s = "0" + PlayerPrefs.GetInt("Game53_short");
        }
        else if (PlayerPrefs.GetInt("Game53_short") <= 999)
        {
            short53s = "" + PlayerPrefs.GetInt("Game53_short");
        }
        else
        {
            short53s = "999";
        }
        // Last label. Start makes no further writes, so every label keeps the value read here
        // until this scene is loaded again.
        short53.text = short53s;
    }
    /// <summary>
    /// Runs every frame. It handles the back key, then refreshes both edge flags from pageset.
    /// </summary>
    void Update () {
        // Input.GetKey stays true for every frame the key is held, so flg is what limits this
        // branch to one LoadLevel call. A new instance of this component starts with flg false. On
        // platforms other than Android this branch never runs.
        if(Application.platform == RuntimePlatform.Android && Input.GetKey(KeyCode.Escape) && !flg)
        {
            FadeManager.Instance.LoadLevel("Start", 0.4f);
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("Button");
            flg = true;
        }

        // Page -3 is the far end in the RightBt direction. moveFR is true on every other page.
        if(pageset == -3)
        {
            moveFR = false;
        }
        else
        {
            moveFR = true;
        }
        // Page 1 is the far end in the LeftBt direction, so moveFL is false only there. Both flags
        // are public static and are rewritten every frame, so any value set elsewhere lasts only
        // until the next Update.
        if(pageset == 1)
        {
            moveFL = false;
        }
        else
        {
            moveFL = true;
        }
	}
    /// <summary>
    /// Steps one page toward -3. The sound plays on every press, even when the page does not
    /// change.
    /// </summary>
    public void RightBt()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("cursor1");
        // The test pageset >= -2 makes -3 the lowest reachable page: -2 becomes -3, and at -3 the
        // test fails. Setting flg2 then blocks both page buttons for as long as it stays true.
        if (!flg1 && !flg2 && pageset >= -2)
        {
            pageset--;
            flg2 = true;
        } 
    }
    /// <summary>
    /// Steps one page toward 1, mirroring RightBt. The sound here also plays on every press.
    /// </summary>
    public void LeftBt()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("cursor1");
        // The test pageset <= 0 caps the page at 1: 0 becomes 1, and at 1 the test fails. flg1
        // then locks both buttons in the same way flg2 does.
        if (!flg2 && !flg1 && pageset <= 0)
        {
            pageset++;
            flg1 = true;
        }
    }
    /// <summary>
    /// Back button. It plays the sound and fades to the Start scene over 0.4, the same scene and
    /// duration the Android back key uses in Update.
    /// </summary>
    public void BakBt()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("Button");
        FadeManager.Instance.LoadLevel("Start", 0.4f);
    }
    /// <summary>
    /// Each BtRC method plays the button sound, sets GameManager.mode to 0, stores the scene name
    /// in GameManager.select and loads that scene. The two static fields are written before
    /// LoadLevel is called, so they already hold this stage when the fade starts.
    /// </summary>
    public void Bt11()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("Button");
        // Every stage button writes the same mode value, 0. Only the scene name differs from one
        // button to the next.
        GameManager.mode = 0;
        GameManager.select = "Game11";
        // The name passed to LoadLevel is the same string stored in select: "Game" followed by the
        // row and column digits.
        FadeManager.Instance.LoadLevel("Game11", 0.4f);

    }
    /// <summary>
    /// Row 1, column 2, with the same three steps as Bt11.
    /// </summary>
    public void Bt12()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("Button");
        GameManager.mode = 0;
        GameManager.select = "Game12";
        FadeManager.Instance.LoadLevel("Game12", 0.4f);
    }

    /// <summary>
    /// Last stage of row 1. It matches the label filled from the Game13 keys in Start.
    /// </summary>
    public void Bt13()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("Button");
        GameManager.mode = 0;
        GameManager.select = "Game13";
        FadeManager.Instance.LoadLevel("Game13", 0.4f);

    }
    /// <summary>
    /// First stage of row 2. It matches the labels filled from the Game21 keys in Start.
    /// </summary>
    public void Bt21()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("Button");
        GameManager.mode = 0;
        GameManager.select = "Game21";
        FadeManager.Instance.LoadLevel("Game21", 0.4f);

    }

    public void Bt22()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("Button");
        GameManager.mode = 0;
        GameManager.select = "Game22";
        FadeManager.Instance.LoadLevel("Game22", 0.4f);

    }
    public void Bt23()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("Button");
        GameManager.mode = 0;
        GameManager.select = "Game23";
        FadeManager.Instance.LoadLevel("Game23", 0.4f);

    }

    /// <summary>
    /// Row 3 starts here, with the same sound, mode, select and load steps.
    /// </summary>
    public void Bt31()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("Button");
        GameManager.mode = 0;
        GameManager.select = "Game31";
        FadeManager.Instance.LoadLevel("Game31", 0.4f);

    }
    public void Bt32()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("Button");
        GameManager.mode = 0;
        GameManager.select = "Game32";
        FadeManager.Instance.LoadLevel("Game32", 0.4f);

    }

    public void Bt33()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("Button");
        GameManager.mode = 0;
        GameManager.select = "Game33";
        FadeManager.Instance.LoadLevel("Game33", 0.4f);

    }
    /// <summary>
    /// Row 4 starts here. Like every stage button, it does not check pageset, so it works whichever
    /// page is showing.
    /// </summary>
    public void Bt41()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("Button");
        GameManager.mode = 0;
        GameManager.select = "Game41";
        FadeManager.Instance.LoadLevel("Game41", 0.4f);

    }
    public void Bt42()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("Button");
        GameManager.mode = 0;
        GameManager.select = "Game42";
        FadeManager.Instance.LoadLevel("Game42", 0.4f);

    }
    public void Bt43()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("Button");
        GameManager.mode = 0;
        GameManager.select = "Game43";
        FadeManager.Instance.LoadLevel("Game43", 0.4f);

    }

    /// <summary>
    /// Row 5 starts here, the last row of stage buttons.
    /// </summary>
    public void Bt51()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("Button");
        GameManager.mode = 0;
        GameManager.select = "Game51";
        FadeManager.Instance.LoadLevel("Game51", 0.4f);

    }
    public void Bt52()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("Button");
        GameManager.mode = 0;
        GameManager.select = "Game52";
        FadeManager.Instance.LoadLevel("Game52", 0.4f);

    }
    /// <summary>
    /// Last stage button, leading to the Game53 scene. It closes the five-by-three grid that Start
    /// also fills.
    /// </summary>
    public void Bt53()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("Button");
        GameManager.mode = 0;
        GameManager.select = "Game53";
        FadeManager.Instance.LoadLevel("Game53", 0.4f);

    }


}
