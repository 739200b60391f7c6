/*
 * Drives the hint button and hint panel for scenes 70 to 79, keeping each scene's hint-used flag
 * and a shared hint count in PlayerPrefs. Awake chooses the starting button from the scene's hint
 * flag, its solved flag and the saved HINTCOUNTER, and builds the two key names that Update reads
 * later. Update re-reads the count every frame, refreshes the hints-left label and swaps in
 * hintads once the count reaches HintController.maxHint. GiveHint charges one hint the first time
 * it runs in a scene, or calls AdManager7.ShowAdForHint when the count is at the limit. Later
 * presses in that scene reopen the panel through FinallyGiveHint at no charge.
 */
using UnityEngine;
using UnityEngine.UI;
public class HintController7 : MonoBehaviour
{
    public GameObject Hintpanel;
    public GameObject hintButtonYellow;
    public GameObject hintButtonWhite;
    public GameObject admanager;
    public GameObject hintwithoutads;
    public GameObject hintads;
    /// <summary>
    /// Shows maxHint minus hintcounter, the hints left. Awake writes it, and Update writes it again
    /// every frame.
    /// </summary>
    public Text text;
    /// <summary>
    /// Awake builds this and hintKey, and Update reads them. Update depends on Awake having run
    /// first, and Unity calls Awake before the first Update of an active component.
    /// </summary>
    string solvedKey;
    string hintKey;
    void Awake()
    {
        // These ten blocks fire only when the current scene's hint was already taken (flag 1). The
        // scene then starts with hintwithoutads in place of the white button, so the player is not
        // charged again. A scene outside 70 to 79 matches none of them.
        if (Application.loadedLevel == 70 && PlayerPrefs.GetInt("P61CLICK1") == 1)
        {
            hintButtonWhite.SetActive(false);
            hintwithoutads.SetActive(true);
        }
        if (Application.loadedLevel == 71 && PlayerPrefs.GetInt("P62CLICK1") == 1)
        {
            hintButtonWhite.SetActive(false);
            hintwithoutads.SetActive(true);
        }
        if (Application.loadedLevel == 72 && PlayerPrefs.GetInt("P63CLICK1") == 1)
        {
            hintButtonWhite.SetActive(false);
            hintwithoutads.SetActive(true);
        }
        if (Application.loadedLevel == 73 && PlayerPrefs.GetInt("P64CLICK1") == 1)
        {
            hintButtonWhite.SetActive(false);
            hintwithoutads.SetActive(true);
        }
        if (Application.loadedLevel == 74 && PlayerPrefs.GetInt("P65CLICK1") == 1)
        {
            hintButtonWhite.SetActive(false);
            hintwithoutads.SetActive(true);

        }
        if (Application.loadedLevel == 75 && PlayerPrefs.GetInt("P66CLICK1") == 1)
        {
            hintButtonWhite.SetActive(false);
            hintwithoutads.SetActive(true);

        }
        if (Application.loadedLevel == 76 && PlayerPrefs.GetInt("P67CLICK1") == 1)
        {
            hintButtonWhite.SetActive(false);
            hintwithoutads.SetActive(true);

        }
        if (Application.loadedLevel == 77 && PlayerPrefs.GetInt("P68CLICK1") == 1)
        {
            hintButtonWhite.SetActive(false);
            hintwithoutads.SetActive(true);

        }
        if (Application.loadedLevel == 78 && PlayerPrefs.GetInt("P69CLICK1") == 1)
        {
            hintButtonWhite.SetActive(false);
            hintwithoutads.SetActive(true);

        }
        if (Application.loadedLevel == 79 && PlayerPrefs.GetInt("P70CLICK1") == 1)
        {
            hintButtonWhite.SetActive(false);
            hintwithoutads.SetActive(true);

        }

        // The offset 9 maps scene 70 to "p61" and "P61CLICK1", and scene 79 to "p70" and
        // "P70CLICK1". hintKey is the same flag the blocks above test by name.
        solvedKey = "p" + (Application.loadedLevel - 9).ToString();
        hintKey = "P" + (Application.loadedLevel - 9).ToString() + "CLICK1";
        // GetInt returns 0 when HINTCOUNTER was never saved, so a new player starts with all
        // maxHint hints available.
        HintController.hintcounter = PlayerPrefs.GetInt("HINTCOUNTER");

        // Out of hints on an unsolved scene whose hint is still unused: show hintads, the case
        // where GiveHint goes to the ad. A solved scene (solvedKey 1) skips both limit blocks and
        // keeps the button chosen above.
        if (HintController.hintcounter == HintController.maxHint && (PlayerPrefs.GetInt(solvedKey)) != 1 && (PlayerPrefs.GetInt(hintKey)) != 1)
        {
            hintButtonWhite.SetActive(false);
            hintads.SetActive(true);

        }

        // Out of hints, but this scene's hint was already bought: hide hintads too and leave
        // hintwithoutads, because GiveHint reopens a used hint without an ad.
        if (HintController.hintcounter == HintController.maxHint && (PlayerPrefs.GetInt(solvedKey)) != 1 && (PlayerPrefs.GetInt(hintKey)) == 1)
        {
            hintButtonWhite.SetActive(false);
            hintads.SetActive(false);
            hintwithoutads.SetActive(true);
        }
        // For example, a count two below maxHint shows 2, and a count at the limit shows 0.
        text.text = (HintController.maxHint - HintController.hintcounter).ToString();
    }
    void Update()
    {
        // Needs an AudioSource on this same object. The volume follows the saved Volume value
        // every frame.
        gameObject.GetComponent<AudioSource>().volume = PlayerPrefs.GetFloat("Volume");
        // Reading HINTCOUNTER every frame lets the label and button follow a count changed by
        // GiveHint or by any other writer of that key.
        HintController.hintcounter = PlayerPrefs.GetInt("HINTCOUNTER");
        text.text = (HintController.maxHint - HintController.hintcounter).ToString();
        // Same test as the first limit check in Awake, so the button flips to hintads within a
        // frame of the count reaching maxHint. The used-hint case is not repeated here, so a scene
        // that just spent the last hint keeps its current button.
        if (HintController.maxHint == HintController.hintcounter && (PlayerPrefs.GetInt(solvedKey)) != 1 && (PlayerPrefs.GetInt(hintKey)) != 1)
        {
            hintButtonWhite.SetActive(false);
            hintads.SetActive(true);
        }
    }

    /// <summary>
    /// Button handler. A flag of 0 means unused; any other value counts as used and only reopens
    /// the panel.
    /// </summary>
    public void GiveHint()
    {
        // Only the branch for the current scene runs. The flag name is hard-coded per scene and
        // matches hintKey.
        if (Application.loadedLevel == 70)
        {
            if (PlayerPrefs.GetInt("P61CLICK1") == 0)
            {
                // At the limit, hand off to AdManager7 on the admanager object without setting the
                // flag or changing the count.
                if (HintController.hintcounter == HintController.maxHint)
                {                
                    admanager.GetComponent<AdManager7>().ShowAdForHint();
                }
                else
                {
                    // FinallyGiveHint runs before the increment, so it still sees a count below
                    // maxHint and takes its white-to-yellow branch. With a count of 4 and maxHint
                    // 5, the panel opens, the flag is set, and 5 is saved.
                    FinallyGiveHint();
                    // Once set, every later press in this scene takes the free else branch, and a
                    // later Awake starts on hintwithoutads.
                    PlayerPrefs.SetInt("P61CLICK1", 1);
                    HintController.hintcounter++;
                    // Saving at once matters because Update overwrites the static counter from
                    // HINTCOUNTER on the next frame. An unsaved increment would be lost.
                    PlayerPrefs.SetInt("HINTCOUNTER", HintController.hintcounter);
                }
            }
            else
            {
                // The hint was already paid for in this scene, so it reopens with no charge and no
                // ad.
                FinallyGiveHint();
            }
        }
        if (Application.loadedLevel == 71)
        {
            if (PlayerPrefs.GetInt("P62CLICK1") == 0)
            {
                if (HintController.hintcounter == HintController.maxHint)
                {
                    admanager.GetComponent<AdManager7>().ShowAdForHint();
                }
                else
                {
                    FinallyGiveHint();
                    PlayerPrefs.SetInt("P62CLICK1", 1);
                    HintController.hintcounter++;
                    PlayerPrefs.SetInt("HINTCOUNTER", HintController.hintcounter);
                }
            }
            else
            {
                FinallyGiveHint();
            }
        }
        if (Application.loadedLevel == 72)
        {
            if (PlayerPrefs.GetInt("P63CLICK1") == 0)
            {
                if (HintController.hintcounter == HintController.maxHint)
                {
                    admanager.GetComponent<AdManager7>().ShowAdForHint();
                }
                else
                {
                    FinallyGiveHint();
                    PlayerPrefs.SetInt("P63CLICK1", 1);
                    HintController.hintcounter++;
                    PlayerPrefs.SetInt("HINTCOUNTER", HintController.hintcounter);
                }
            }
            else
            {
                FinallyGiveHint();
            }
        }
        if (Application.loadedLevel == 73)
        {
            if (PlayerPrefs.GetInt("P64CLICK1") == 0)
            {
                if (HintController.hintcounter == HintController.maxHint)
                {
                    admanager.GetComponent<AdManager7>().ShowAdForHint();
                }
                else
                {
                    FinallyGiveHint();
                    PlayerPrefs.SetInt("P64CLICK1", 1);
                    HintController.hintcounter++;
                    PlayerPrefs.SetInt("HINTCOUNTER", HintController.hintcounter);
                }
            }
            else
            {
                FinallyGiveHint();
            }
        }
        if (Application.loadedLevel == 74)
        {
            if (PlayerPrefs.GetInt("P65CLICK1") == 0)
            {
                if (HintController.hintcounter == HintController.maxHint)
                {
                    admanager.GetComponent<AdManager7>().ShowAdForHint();
                }
                else
                {
                    FinallyGiveHint();
                    PlayerPrefs.SetInt("P65CLICK1", 1);
                    HintController.hintcounter++;
                    PlayerPrefs.SetInt("HINTCOUNTER", HintController.hintcounter);
                }
            }
            else
            {
                FinallyGiveHint();
            }
        }

        if (Application.loadedLevel == 75)
        {
            if (PlayerPrefs.GetInt("P66CLICK1") == 0)
            {
                if (HintController.hintcounter == HintController.maxHint)
                {
                    admanager.GetComponent<AdManager7>().ShowAdForHint();
                }
                else
                {
                    FinallyGiveHint();
                    PlayerPrefs.SetInt("P66CLICK1", 1);
                    HintController.hintcounter++;
                    PlayerPrefs.SetInt("HINTCOUNTER", HintController.hintcounter);
                }
            }
            else
            {
                FinallyGiveHint();
            }
        }
        if (Application.loadedLevel == 76)
        {
            if (PlayerPrefs.GetInt("P67CLICK1") == 0)
            {
                if (HintController.hintcounter == HintController.maxHint)
                {
                    admanager.GetComponent<AdManager7>().ShowAdForHint();
                }
                else
                {
                    FinallyGiveHint();
                    PlayerPrefs.SetInt("P67CLICK1", 1);
                    HintController.hintcounter++;
                    PlayerPrefs.SetInt("HINTCOUNTER", HintController.hintcounter);
                }
            }
            else
            {
                FinallyGiveHint();
            }
        }
        if (Application.loadedLevel == 77)
        {
            if (PlayerPrefs.GetInt("P68CLICK1") == 0)
            {
                if (HintController.hintcounter == HintController.maxHint)
                {
                    admanager.GetComponent<AdManager7>().ShowAdForHint();
                }
                else
                {
                    FinallyGiveHint();
                    PlayerPrefs.SetInt("P68CLICK1", 1);
                    HintController.hintcounter++;
                    PlayerPrefs.SetInt("HINTCOUNTER", HintController.hintcounter);
                }
            }
            else
            {
                FinallyGiveHint();
            }
        }
        if (Application.loadedLevel == 78)
        {
            if (PlayerPrefs.GetInt("P69CLICK1") == 0)
            {
                if (HintController.hintcounter == HintController.maxHint)
                {
                    admanager.GetComponent<AdManager7>().ShowAdForHint();
                }
                else
                {
                    FinallyGiveHint();
                    PlayerPrefs.SetInt("P69CLICK1", 1);
                    HintController.hintcounter++;
                    PlayerPrefs.SetInt("HINTCOUNTER", HintController.hintcounter);
                }
            }
            else
            {
                FinallyGiveHint();
            }
        }
        if (Application.loadedLevel == 79)
        {
            if (PlayerPrefs.GetInt("P70CLICK1") == 0)
            {
                if (HintController.hintcounter == HintController.maxHint)
                {
                    admanager.GetComponent<AdManager7>().ShowAdForHint();
                }
                else
                {
                    FinallyGiveHint();
                    PlayerPrefs.SetInt("P70CLICK1", 1);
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
        // Both branches leave the same state for any count: the yellow button and panel are hidden
        // and hintwithoutads is shown, so the scene's button reads as already used.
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
        // Below the limit, the white button gives way to the yellow one; at or past it, hintads is
        // the one hidden. Both branches open the panel. GiveHint's charging path always arrives
        // here below the limit, and reopening a used hint at the limit takes the second branch.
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
        // Opens the panel directly, with no check of the count or flag and no PlayerPrefs write,
        // so it neither spends a hint nor marks the scene as used.
        hintwithoutads.SetActive(false);
        hintButtonYellow.SetActive(true);
        Hintpanel.SetActive(true);
    }
}
