/*
 * Restores a puzzle page's solved layout on load for scenes with build indices 37 to 46. Awake
 * writes the shared free-skip count into a label and hides the star. Then, when the current index
 * matches one of ten pages and that page's PlayerPrefs flag "p31" to "p40" equals 1, it shows the
 * answer and star and hides the other controls. Only Awake runs, so a flag saved while the scene
 * is open applies on the next load.
 */
using UnityEngine;
using UnityEngine.UI;

public class Answercontroller4 : MonoBehaviour
{
   
    public GameObject answerPanel;
    public GameObject showAnswer;
    /// <summary>
    /// Turned off on every load, so it must be assigned in the Inspector even in scenes whose page
    /// is unsolved.
    /// </summary>
    public GameObject Star;
    public GameObject hint;
    public GameObject Skip;
    public GameObject hintads;
    public GameObject bulbwithoutads;
    /// <summary>
    /// Written once in Awake and not refreshed afterwards, so it does not follow later changes to
    /// the counter.
    /// </summary>
    public Text FreeSkipsLeft;
    void Awake () 
    {
        // Reads the static that Givefreeskip.Awake loads from "FREESKIPCOUNTER"; until that Awake
        // has run in this session the static is still 0, so 0 is shown.
        FreeSkipsLeft.text = Givefreeskip.skipcounter.ToString() ;
        
        
        // Hidden first so that only a solved page, in a branch below, turns it back on.
        Star.SetActive(false);
        
        
        
        
        
        
        
        //page31
        if (Application.loadedLevel == 37 && PlayerPrefs.GetInt("p31") == 1)
        {
            // Scene 37 is page 31; in this class each index is the page number plus 6. GetInt
            // yields 0 for a key never saved, so an unsolved page keeps its scene layout. The ifs
            // are not chained, but one scene index can match at most one of them.
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            hintads.SetActive(false);
            Skip.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page32
        if (Application.loadedLevel == 38 && PlayerPrefs.GetInt("p32") == 1)
        {
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            hintads.SetActive(false);
            Skip.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page33
        if (Application.loadedLevel == 39 && PlayerPrefs.GetInt("p33") == 1)
        {
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            hintads.SetActive(false);
            Skip.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page34
        if (Application.loadedLevel == 40 && PlayerPrefs.GetInt("p34") == 1)
        {
            // Example: scene 40 with "p34" at 1 turns showAnswer and Star on and the other five
            // objects off; with "p34" at 0 only the hidden star applies.
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            hintads.SetActive(false);
            Skip.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page35
        if (Application.loadedLevel == 41 && PlayerPrefs.GetInt("p35") == 1)
        {
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            Skip.SetActive(false);
            hintads.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page36
        if (Application.loadedLevel == 42 && PlayerPrefs.GetInt("p36") == 1)
        {
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            Skip.SetActive(false);
            hintads.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page37
        if (Application.loadedLevel == 43 && PlayerPrefs.GetInt("p37") == 1)
        {
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            Skip.SetActive(false);
            hintads.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
   
        //page38
        if (Application.loadedLevel == 44 && PlayerPrefs.GetInt("p38") == 1)
        {
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            Skip.SetActive(false);
            hintads.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page39
        if (Application.loadedLevel == 45 && PlayerPrefs.GetInt("p39") == 1)
        {
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            Skip.SetActive(false);
            hintads.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page40
        if (Application.loadedLevel == 46 && PlayerPrefs.GetInt("p40") == 1)
        {
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            Skip.SetActive(false);
            hintads.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        
    }
	
}
