/*
 * Shows pages 61 to 70 as already answered when their scenes, build indices 70 to 79, load and the
 * matching PlayerPrefs key "p61" to "p70" holds 1. Awake first puts Givefreeskip's static skip
 * count into the label and hides the star. It then runs ten independent checks of scene index plus
 * flag, and the one that matches activates showAnswer and Star and deactivates answerPanel, hint,
 * hintads, Skip and bulbwithoutads. Nothing here runs after Awake.
 */
using UnityEngine;
using UnityEngine.UI;

public class Answercontroller7 : MonoBehaviour
{
   
    public GameObject answerPanel;
    public GameObject showAnswer;
    /// <summary>
    /// Every load hides it first, so this reference is required on all scenes that carry the
    /// component.
    /// </summary>
    public GameObject Star;
    public GameObject hint;
    public GameObject Skip;
    public GameObject hintads;
    public GameObject bulbwithoutads;
    /// <summary>
    /// Filled once from a static counter; it does not track changes made to that counter
    /// afterwards.
    /// </summary>
    public Text FreeSkipsLeft;
    /// <summary>
    /// Being Awake, the layout is settled before any Start or first frame, so a solved page is
    /// never drawn with its unsolved layout.
    /// </summary>
    void Awake () 
    {
        FreeSkipsLeft.text = Givefreeskip.skipcounter.ToString() ;
        
        
        // Cleared unconditionally so only the solved branch below can show it.
        Star.SetActive(false);
        
        
        
        
        
        
        
        
        //page61
        if (Application.loadedLevel == 70 && PlayerPrefs.GetInt("p61") == 1)
        {
            // Scene 70 is page 61, so the index equals the page plus 9. A flag saved as 1 while
            // this scene is open has no effect until the scene is loaded again.
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            hintads.SetActive(false);
            Skip.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page62
        if (Application.loadedLevel == 71 && PlayerPrefs.GetInt("p62") == 1)
        {
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            hintads.SetActive(false);
            Skip.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page63
        if (Application.loadedLevel == 72 && PlayerPrefs.GetInt("p63") == 1)
        {
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            hintads.SetActive(false);
            Skip.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page64
        if (Application.loadedLevel == 73 && PlayerPrefs.GetInt("p64") == 1)
        {
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            hintads.SetActive(false);
            Skip.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page65
        if (Application.loadedLevel == 74 && PlayerPrefs.GetInt("p65") == 1)
        {
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            Skip.SetActive(false);
            hintads.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page66
        if (Application.loadedLevel == 75 && PlayerPrefs.GetInt("p66") == 1)
        {
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            Skip.SetActive(false);
            hintads.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page67
        if (Application.loadedLevel == 76 && PlayerPrefs.GetInt("p67") == 1)
        {
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            Skip.SetActive(false);
            hintads.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page68
        if (Application.loadedLevel == 77 && PlayerPrefs.GetInt("p68") == 1)
        {
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            Skip.SetActive(false);
            hintads.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page69
        if (Application.loadedLevel == 78 && PlayerPrefs.GetInt("p69") == 1)
        {
            // Worked case: scene 78 with "p69" at 1 gets the solved view; on scene 78 the other
            // nine blocks compare against different indices and are skipped.
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            Skip.SetActive(false);
            hintads.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page70
        if (Application.loadedLevel == 79 && PlayerPrefs.GetInt("p70") == 1)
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
