/*
 * Brings back the answered state of pages 41 to 50, held in scenes 48 to 57, each time one of
 * those scenes loads. Awake fills the free-skip label from Givefreeskip's static counter and hides
 * the star, then tests ten index-and-flag pairs. The pair whose index equals the current scene and
 * whose PlayerPrefs key "p41" to "p50" holds 1 turns showAnswer and Star on and the other five
 * objects off.
 */
using UnityEngine;
using UnityEngine.UI;

public class Answercontroller5 : MonoBehaviour
{
   
    /// <summary>
    /// Left exactly as placed in the scene unless the page is solved; this class never turns it on.
    /// </summary>
    public GameObject answerPanel;
    public GameObject showAnswer;
    /// <summary>
    /// The one object switched on or off on every load, so a missing Inspector reference here fails
    /// even on unsolved pages.
    /// </summary>
    public GameObject Star;
    public GameObject hint;
    public GameObject Skip;
    public GameObject hintads;
    public GameObject bulbwithoutads;
    public Text FreeSkipsLeft;
    /// <summary>
    /// Unity calls Awake even when this component is disabled, as long as its GameObject is active,
    /// so unticking the script does not stop the restore.
    /// </summary>
    void Awake () 
    {
        // Shows the count as it stands when this Awake runs; later changes to
        // Givefreeskip.skipcounter do not reach this text.
        FreeSkipsLeft.text = Givefreeskip.skipcounter.ToString() ;
        
        
        Star.SetActive(false);
        
        
        
        
        
        
        
        
        //page41
        if (Application.loadedLevel == 48 && PlayerPrefs.GetInt("p41") == 1)
        {
            // Scene 48 is page 41, so here the index is the page number plus 7. Only a stored
            // value of exactly 1 counts; 0, which GetInt returns for an unsaved key, or any other
            // number leaves the page unsolved.
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            hintads.SetActive(false);
            Skip.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page42
        if (Application.loadedLevel == 49 && PlayerPrefs.GetInt("p42") == 1)
        {
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            hintads.SetActive(false);
            Skip.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page43
        if (Application.loadedLevel == 50 && PlayerPrefs.GetInt("p43") == 1)
        {
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            hintads.SetActive(false);
            Skip.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page44
        if (Application.loadedLevel == 51 && PlayerPrefs.GetInt("p44") == 1)
        {
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            hintads.SetActive(false);

            Skip.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page45
        if (Application.loadedLevel == 52 && PlayerPrefs.GetInt("p45") == 1)
        {
            // Worked case: loading scene 52 with "p45" at 1 ends with showAnswer and Star active
            // and answerPanel, hint, hintads, Skip and bulbwithoutads inactive.
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            Skip.SetActive(false);
            hintads.SetActive(false);

            bulbwithoutads.SetActive(false);
        }
        //page46
        if (Application.loadedLevel == 53 && PlayerPrefs.GetInt("p46") == 1)
        {
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            Skip.SetActive(false);
            hintads.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page47
        if (Application.loadedLevel == 54 && PlayerPrefs.GetInt("p47") == 1)
        {
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            Skip.SetActive(false);
            hintads.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page48
        if (Application.loadedLevel == 55 && PlayerPrefs.GetInt("p48") == 1)
        {
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            Skip.SetActive(false);
            hintads.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page49
        if (Application.loadedLevel == 56 && PlayerPrefs.GetInt("p49") == 1)
        {
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            Skip.SetActive(false);
            hintads.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page50
        if (Application.loadedLevel == 57 && PlayerPrefs.GetInt("p50") == 1)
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
