/*
 * Restores the solved display for pages 81 to 90, which occupy build indices 92 to 101, as soon as
 * such a scene loads. Awake sets the free-skip label from Givefreeskip's static counter, hides
 * Star, then walks ten checks. The one whose scene index matches and whose PlayerPrefs key "p81"
 * to "p90" is 1 turns on showAnswer and Star and turns off answerPanel, hint, hintads, Skip and
 * bulbwithoutads. Awake is the only method, so the state is not revisited while the scene is open.
 */
using UnityEngine;
using UnityEngine.UI;

public class Answercontroller9 : MonoBehaviour
{
   
    /// <summary>
    /// Left untouched for unsolved pages; hidden once the page's flag reads 1.
    /// </summary>
    public GameObject answerPanel;
    public GameObject showAnswer;
    public GameObject Star;
    public GameObject hint;
    public GameObject Skip;
    public GameObject hintads;
    public GameObject bulbwithoutads;
    /// <summary>
    /// Only receives the shared skip count; this class never changes the count itself.
    /// </summary>
    public Text FreeSkipsLeft;
    void Awake () 
    {
        // Picks up the static as it is at this moment; a Givefreeskip that has not run Awake yet
        // in this session leaves it at 0.
        FreeSkipsLeft.text = Givefreeskip.skipcounter.ToString() ;
        
        
        // Hidden on every load, which makes a missing Star reference fail even on an unsolved
        // page.
        Star.SetActive(false);
        
        
        
        
        
        
        
        
        //page81
        if (Application.loadedLevel == 92 && PlayerPrefs.GetInt("p81") == 1)
        {
            // Scene 92 is page 81, so each index is the page number plus 11, reaching 101 for page
            // 90. Only a stored 1 counts as solved.
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            hintads.SetActive(false);
            Skip.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page82
        if (Application.loadedLevel == 93 && PlayerPrefs.GetInt("p82") == 1)
        {
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            hintads.SetActive(false);
            Skip.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page83
        if (Application.loadedLevel == 94 && PlayerPrefs.GetInt("p83") == 1)
        {
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            hintads.SetActive(false);
            Skip.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page84
        if (Application.loadedLevel == 95 && PlayerPrefs.GetInt("p84") == 1)
        {
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            hintads.SetActive(false);
            Skip.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page85
        if (Application.loadedLevel == 96 && PlayerPrefs.GetInt("p85") == 1)
        {
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            Skip.SetActive(false);
            hintads.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page86
        if (Application.loadedLevel == 97 && PlayerPrefs.GetInt("p86") == 1)
        {
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            Skip.SetActive(false);
            hintads.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page87
        if (Application.loadedLevel == 98 && PlayerPrefs.GetInt("p87") == 1)
        {
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            Skip.SetActive(false);
            hintads.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page88
        if (Application.loadedLevel == 99 && PlayerPrefs.GetInt("p88") == 1)
        {
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            Skip.SetActive(false);
            hintads.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page89
        if (Application.loadedLevel == 100 && PlayerPrefs.GetInt("p89") == 1)
        {
            // Worked case: scene 100 with "p89" at 1 gives the solved view, while scene 100 with
            // "p89" missing reads 0 and keeps the authored layout with the star hidden.
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            Skip.SetActive(false);
            hintads.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page90
        if (Application.loadedLevel == 101 && PlayerPrefs.GetInt("p90") == 1)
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
