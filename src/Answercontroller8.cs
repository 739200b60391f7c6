/*
 * Puts pages 71 to 80 back in their answered state whenever one of scenes 81 to 90 is opened and
 * its saved flag, "p71" through "p80", equals 1. Awake copies the free-skip count from
 * Givefreeskip into a label and hides the star before the checks. An unsolved page therefore ends
 * with the star off and its other objects as authored. Each page's block tests both the current
 * build index and its flag, and a match shows showAnswer and Star while hiding the remaining five
 * objects.
 */
using UnityEngine;
using UnityEngine.UI;

public class Answercontroller8 : MonoBehaviour
{
   
    /// <summary>
    /// Only ever deactivated here, and only when the page's flag is 1.
    /// </summary>
    public GameObject answerPanel;
    public GameObject showAnswer;
    public GameObject Star;
    public GameObject hint;
    public GameObject Skip;
    public GameObject hintads;
    public GameObject bulbwithoutads;
    /// <summary>
    /// Receives the count through int.ToString, so a counter of 3 shows as "3"; it is set once per
    /// load.
    /// </summary>
    public Text FreeSkipsLeft;
    void Awake () 
    {
        // Depends on Givefreeskip.Awake having loaded skipcounter from PlayerPrefs; before that,
        // the static's default of 0 is displayed.
        FreeSkipsLeft.text = Givefreeskip.skipcounter.ToString() ;
        
        
        // Star is the only object touched on every load, so it needs an Inspector reference even
        // where the page is unsolved.
        Star.SetActive(false);
        
        
        
        
        
        
        
        
        //page71
        if (Application.loadedLevel == 81 && PlayerPrefs.GetInt("p71") == 1)
        {
            // Scene 81 is page 71; the index here is the page plus 10. GetInt returns 0 for a flag
            // never written, which fails the == 1 test.
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            hintads.SetActive(false);
            Skip.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page72
        if (Application.loadedLevel == 82 && PlayerPrefs.GetInt("p72") == 1)
        {
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            hintads.SetActive(false);
            Skip.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page73
        if (Application.loadedLevel == 83 && PlayerPrefs.GetInt("p73") == 1)
        {
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            hintads.SetActive(false);
            Skip.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page74
        if (Application.loadedLevel == 84 && PlayerPrefs.GetInt("p74") == 1)
        {
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            hintads.SetActive(false);
            Skip.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page75
        if (Application.loadedLevel == 85 && PlayerPrefs.GetInt("p75") == 1)
        {
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            Skip.SetActive(false);
            hintads.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page76
        if (Application.loadedLevel == 86 && PlayerPrefs.GetInt("p76") == 1)
        {
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            Skip.SetActive(false);
            hintads.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page77
        if (Application.loadedLevel == 87 && PlayerPrefs.GetInt("p77") == 1)
        {
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            Skip.SetActive(false);
            hintads.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page78
        if (Application.loadedLevel == 88 && PlayerPrefs.GetInt("p78") == 1)
        {
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            Skip.SetActive(false);
            hintads.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page79
        if (Application.loadedLevel == 89 && PlayerPrefs.GetInt("p79") == 1)
        {
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            Skip.SetActive(false);
            hintads.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page80
        if (Application.loadedLevel == 90 && PlayerPrefs.GetInt("p80") == 1)
        {
            // Final block: scene 90 and "p80". On any index outside 81 to 90, every block is
            // skipped and only the label and hidden star apply.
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
