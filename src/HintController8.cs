/*
 * Runs the hint button and panel for scenes 81 to 90 with the same flow as the scenes handled by
 * HintController7, paired with AdManager8. Awake derives the scene's solved and hint-used key
 * names, loads the shared HINTCOUNTER into HintController.hintcounter, and chooses between the
 * white button, hintads and hintwithoutads. Update keeps the label and the limit check current
 * every frame. GiveHint spends a hint once per scene, saving the flag and the count, or asks
 * AdManager8 for an ad when the count equals maxHint. FinallyGiveHint, CloseHint and
 * AdDekhLiaAdAbKitniBaarBhiDekhLe only toggle the objects.
 */
using UnityEngine;
using UnityEngine.UI;
public class HintController8 : MonoBehaviour
{
    public GameObject Hintpanel;
    public GameObject hintButtonYellow;
    public GameObject hintButtonWhite;
    public GameObject admanager;
    public GameObject hintwithoutads;
    public GameObject hintads;
    /// <summary>
    /// Label for maxHint minus hintcounter, kept current by Awake and by every Update.
    /// </summary>
    public Text text;
    /// <summary>
    /// Set in Awake from the scene index and read each frame in Update, so Update must not run
    /// before Awake.
    /// </summary>
    string solvedKey;
    string hintKey;
    void Awake()
    {
        // Any of these ten blocks fires only when this scene's hint flag is already 1, and the
        // used-hint button replaces the white one. A flag of 0 or missing leaves the white button
        // as set in the scene.
        if (Application.loadedLevel == 81 && PlayerPrefs.GetInt("P71CLICK1") == 1)
        {
            hintButtonWhite.SetActive(false);
            hintwithoutads.SetActive(true);
        }
        if (Application.loadedLevel == 82 && PlayerPrefs.GetInt("P72CLICK1") == 1)
        {
            hintButtonWhite.SetActive(false);
            hintwithoutads.SetActive(true);
        }
        if (Application.loadedLevel == 83 && PlayerPrefs.GetInt("P73CLICK1") == 1)
        {
            hintButtonWhite.SetActive(false);
            hintwithoutads.SetActive(true);
        }
        if (Application.loadedLevel == 84 && PlayerPrefs.GetInt("P74CLICK1") == 1)
        {
            hintButtonWhite.SetActive(false);
            hintwithoutads.SetActive(true);
        }
        if (Application.loadedLevel == 85 && PlayerPrefs.GetInt("P75CLICK1") == 1)
        {
            hintButtonWhite.SetActive(false);
            hintwithoutads.SetActive(true);

        }
        if (Application.loadedLevel == 86 && PlayerPrefs.GetInt("P76CLICK1") == 1)
        {
            hintButtonWhite.SetActive(false);
            hintwithoutads.SetActive(true);

        }
        if (Application.loadedLevel == 87 && PlayerPrefs.GetInt("P77CLICK1") == 1)
        {
            hintButtonWhite.SetActive(false);
            hintwithoutads.SetActive(true);

        }
        if (Application.loadedLevel == 88 && PlayerPrefs.GetInt("P78CLICK1") == 1)
        {
            hintButtonWhite.SetActive(false);
            hintwithoutads.SetActive(true);

        }
        if (Application.loadedLevel == 89 && PlayerPrefs.GetInt("P79CLICK1") == 1)
        {
            hintButtonWhite.SetActive(false);
            hintwithoutads.SetActive(true);

        }
        if (Application.loadedLevel == 90 && PlayerPrefs.GetInt("P80CLICK1") == 1)
        {
            hintButtonWhite.SetActive(false);
            hintwithoutads.SetActive(true);

        }

        // The offset 10 turns scene 81 into p71 and P71CLICK1, and scene 90 into p80 and
        // P80CLICK1, matching the literal flag names above and in GiveHint.
        solvedKey = "p" + (Application.loadedLevel - 10).ToString();
        hintKey = "P" + (Application.loadedLevel - 10).ToString() + "CLICK1";
        // Unsaved, this reads as 0, so every hint is still available.
        HintController.hintcounter = PlayerPrefs.GetInt("HINTCOUNTER");

        // No hints left, the scene unsolved and its hint unused: show hintads in place of the
        // white button. When the solved flag is 1, neither limit block applies.
        if (HintController.hintcounter == HintController.maxHint && (PlayerPrefs.GetInt(solvedKey)) != 1 && (PlayerPrefs.GetInt(hintKey)) != 1)
        {
            hintButtonWhite.SetActive(false);
            hintads.SetActive(true);

        }

        // No hints left, but the hint here is already owned: only hintwithoutads stays visible,
        // and hintads is hidden as well.
        if (HintController.hintcounter == HintController.maxHint && (PlayerPrefs.GetInt(solvedKey)) != 1 && (PlayerPrefs.GetInt(hintKey)) == 1)
        {
            hintButtonWhite.SetActive(false);
            hintads.SetActive(false);
            hintwithoutads.SetActive(true);
        }
        // For example, a count one below maxHint displays 1.
        text.text = (HintController.maxHint - HintController.hintcounter).ToString();
    }
    void Update()
    {
        // Throws if this object has no AudioSource. Otherwise the saved Volume value is applied
        // every frame.
        gameObject.GetComponent<AudioSource>().volume = PlayerPrefs.GetFloat("Volume");
        // Re-reading each frame overrides any unsaved change to the static counter, so writers
        // must save HINTCOUNTER as GiveHint does.
        HintController.hintcounter = PlayerPrefs.GetInt("HINTCOUNTER");
        text.text = (HintController.maxHint - HintController.hintcounter).ToString();
        // Repeats Awake's first limit test, so reaching maxHint during play brings up hintads.
        // After GiveHint sets the flag, this test fails for the scene.
        if (HintController.maxHint == HintController.hintcounter && (PlayerPrefs.GetInt(solvedKey)) != 1 && (PlayerPrefs.GetInt(hintKey)) != 1)
        {
            hintButtonWhite.SetActive(false);
            hintads.SetActive(true);
        }
    }

    /// <summary>
    /// Button handler. A scene outside 81 to 90 matches no branch, and the call does nothing.
    /// </summary>
    public void GiveHint()
    {
        // The flag name here must match the one hintKey builds for scene 81.
        if (Application.loadedLevel == 81)
        {
            if (PlayerPrefs.GetInt("P71CLICK1") == 0)
            {
                // Equality with maxHint sends the press to AdManager8.ShowAdForHint, and no flag
                // or count is written on this path.
                if (HintController.hintcounter == HintController.maxHint)
                {
                    admanager.GetComponent<AdManager8>().ShowAdForHint();
                }
                else
                {
                    // Called before the increment, so FinallyGiveHint sees the pre-spend count and
                    // swaps the white button for the yellow one. With a count of 2 and maxHint 3,
                    // the panel opens and the saved count becomes 3.
                    FinallyGiveHint();
                    PlayerPrefs.SetInt("P71CLICK1", 1);
                    HintController.hintcounter++;
                    // Written straight away because the next Update reloads hintcounter from this
                    // key.
                    PlayerPrefs.SetInt("HINTCOUNTER", HintController.hintcounter);
                }
            }
            else
            {
                // A nonzero flag means the hint here was bought earlier, so it reopens for free.
                FinallyGiveHint();
            }
        }
        if (Application.loadedLevel == 82)
        {
            if (PlayerPrefs.GetInt("P72CLICK1") == 0)
            {
                if (HintController.hintcounter == HintController.maxHint)
                {
                    admanager.GetComponent<AdManager8>().ShowAdForHint();
                }
                else
                {
                    FinallyGiveHint();
                    PlayerPrefs.SetInt("P72CLICK1", 1);
                    HintController.hintcounter++;
                    PlayerPrefs.SetInt("HINTCOUNTER", HintController.hintcounter);
                }
            }
            else
            {
                FinallyGiveHint();
            }
        }
        if (Application.loadedLevel == 83)
        {
            if (PlayerPrefs.GetInt("P73CLICK1") == 0)
            {
                if (HintController.hintcounter == HintController.maxHint)
                {
                    admanager.GetComponent<AdManager8>().ShowAdForHint();
                }
                else
                {
                    FinallyGiveHint();
                    PlayerPrefs.SetInt("P73CLICK1", 1);
                    HintController.hintcounter++;
                    PlayerPrefs.SetInt("HINTCOUNTER", HintController.hintcounter);
                }
            }
            else
            {
                FinallyGiveHint();
            }
        }
        if (Application.loadedLevel == 84)
        {
            if (PlayerPrefs.GetInt("P74CLICK1") == 0)
            {
                if (HintController.hintcounter == HintController.maxHint)
                {
                    admanager.GetComponent<AdManager8>().ShowAdForHint();
                }
                else
                {
                    FinallyGiveHint();
                    PlayerPrefs.SetInt("P74CLICK1", 1);
                    HintController.hintcounter++;
                    PlayerPrefs.SetInt("HINTCOUNTER", HintController.hintcounter);
                }
            }
            else
            {
                FinallyGiveHint();
            }
        }
        
        if (Application.loadedLevel == 85)
        {
            if (PlayerPrefs.GetInt("P75CLICK1") == 0)
            {
                if (HintController.hintcounter == HintController.maxHint)
                {
                    admanager.GetComponent<AdManager8>().ShowAdForHint();
                }
                else
                {
                    FinallyGiveHint();
                    PlayerPrefs.SetInt("P75CLICK1", 1);
                    HintController.hintcounter++;
                    PlayerPrefs.SetInt("HINTCOUNTER", HintController.hintcounter);
                }
            }
            else
            {
                FinallyGiveHint();
            }
        }
        if (Application.loadedLevel == 86)
        {
            if (PlayerPrefs.GetInt("P76CLICK1") == 0)
            {
                if (HintController.hintcounter == HintController.maxHint)
                {
                    admanager.GetComponent<AdManager8>().ShowAdForHint();
                }
                else
                {
                    FinallyGiveHint();
                    PlayerPrefs.SetInt("P76CLICK1", 1);
                    HintController.hintcounter++;
                    PlayerPrefs.SetInt("HINTCOUNTER", HintController.hintcounter);
                }
            }
            else
            {
                FinallyGiveHint();
            }
        }
        if (Application.loadedLevel == 87)
        {
            if (PlayerPrefs.GetInt("P77CLICK1") == 0)
            {
                if (HintController.hintcounter == HintController.maxHint)
                {
                    admanager.GetComponent<AdManager8>().ShowAdForHint();
                }
                else
                {
                    FinallyGiveHint();
                    PlayerPrefs.SetInt("P77CLICK1", 1);
                    HintController.hintcounter++;
                    PlayerPrefs.SetInt("HINTCOUNTER", HintController.hintcounter);
                }
            }
            else
            {
                FinallyGiveHint();
            }
        }
        if (Application.loadedLevel == 88)
        {
            if (PlayerPrefs.GetInt("P78CLICK1") == 0)
            {
                if (HintController.hintcounter == HintController.maxHint)
                {
                    admanager.GetComponent<AdManager8>().ShowAdForHint();
                }
                else
                {
                    FinallyGiveHint();
                    PlayerPrefs.SetInt("P78CLICK1", 1);
                    HintController.hintcounter++;
                    PlayerPrefs.SetInt("HINTCOUNTER", HintController.hintcounter);
                }
            }
            else
            {
                FinallyGiveHint();
            }
        }
        if (Application.loadedLevel == 89)
        {
            if (PlayerPrefs.GetInt("P79CLICK1") == 0)
            {
                if (HintController.hintcounter == HintController.maxHint)
                {
                    admanager.GetComponent<AdManager8>().ShowAdForHint();
                }
                else
                {
                    FinallyGiveHint();
                    PlayerPrefs.SetInt("P79CLICK1", 1);
                    HintController.hintcounter++;
                    PlayerPrefs.SetInt("HINTCOUNTER", HintController.hintcounter);
                }
            }
            else
            {
                FinallyGiveHint();
            }
        }
        // Scene 90 maps to P80CLICK1, the same name hintKey builds for it.
        if (Application.loadedLevel == 90)
        {
            if (PlayerPrefs.GetInt("P80CLICK1") == 0)
            {
                if (HintController.hintcounter == HintController.maxHint)
                {
                    admanager.GetComponent<AdManager8>().ShowAdForHint();
                }
                else
                {
                    FinallyGiveHint();
                    PlayerPrefs.SetInt("P80CLICK1", 1);
                    HintController.hintcounter++;
                    PlayerPrefs.SetInt("HINTCOUNTER", HintController.hintcounter);
                }
            }
            else
            {
                FinallyGiveHint();
            }
        }

    }
    public void CloseHint()
    {
        // The two branches make identical changes, so closing always hides the panel and yellow
        // button and leaves hintwithoutads showing.
        if (HintController.hintcounter < HintController.maxHint)
        {
            hintButtonYellow.SetActive(false);
            hintwithoutads.SetActive(true);
            Hintpanel.SetActive(false);
        }
        if (HintController.hintcounter >= HintController.maxHint)
        {
            hintwithoutads.SetActive(true);
            hintButtonYellow.SetActive(false);
            Hintpanel.SetActive(false);
        }
    }

    public void FinallyGiveHint()
    {
        // Through GiveHint's spending path the count is below maxHint here, and this branch runs.
        // A reopen of an owned hint at the limit takes the second branch and hides hintads.
        if (HintController.hintcounter < HintController.maxHint)
        {
            hintButtonWhite.SetActive(false);
            hintButtonYellow.SetActive(true);
            Hintpanel.SetActive(true);
        }
        if (HintController.hintcounter >= HintController.maxHint)
        {
            hintads.SetActive(false);
            hintButtonYellow.SetActive(true);
            Hintpanel.SetActive(true);
        }
    }

    public void AdDekhLiaAdAbKitniBaarBhiDekhLe()
    {
        // Opens the hint with no count check and no PlayerPrefs change, so the flag and
        // HINTCOUNTER stay as they were.
        hintwithoutads.SetActive(false);
        hintButtonYellow.SetActive(true);
        Hintpanel.SetActive(true);
    }
}
