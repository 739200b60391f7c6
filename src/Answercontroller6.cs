/*
 * Re-applies the solved view for pages 51 to 60, whose scenes are build indices 59 to 68, when the
 * scene starts. Awake sets the free-skip label from the static counter in Givefreeskip, hides
 * Star, then checks each page in turn. If the current index is that page's scene and its
 * PlayerPrefs flag "p51" to "p60" is 1, showAnswer and Star appear and answerPanel, hint, Skip and
 * the two other objects are hidden.
 */
using UnityEngine;
using UnityEngine.UI;

public class Answercontroller6 : MonoBehaviour
{
   
    /// <summary>
    /// Hidden for a solved page; for an unsolved one this class leaves whatever state the scene was
    /// saved with.
    /// </summary>
    public GameObject answerPanel;
    public GameObject showAnswer;
    public GameObject Star;
    public GameObject hint;
    public GameObject Skip;
    public GameObject hintads;
    public GameObject bulbwithoutads;
    /// <summary>
    /// Must be assigned: it is written on every load before any page check, so a missing reference
    /// stops the rest of Awake from running.
    /// </summary>
    public Text FreeSkipsLeft;
    void Awake () 
    {
        // If Givefreeskip has not woken yet this session the static is still its default 0, and 0
        // is what appears.
        FreeSkipsLeft.text = Givefreeskip.skipcounter.ToString() ;
        
        
        // Defaulting the star to off means a solved flag is the only way it becomes visible.
        Star.SetActive(false);
        
        
        
        
        
        
        
        
        //page51
        if (Application.loadedLevel == 59 && PlayerPrefs.GetInt("p51") == 1)
        {
            // Scene 59 is page 51: the index is the page number plus 8 in this class. The ifs are
            // separate, yet a scene has one index, so at most one block runs.
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            hintads.SetActive(false);
            Skip.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page52
        if (Application.loadedLevel == 60 && PlayerPrefs.GetInt("p52") == 1)
        {
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            hintads.SetActive(false);
            Skip.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page53
        if (Application.loadedLevel == 61 && PlayerPrefs.GetInt("p53") == 1)
        {
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            hintads.SetActive(false);
            Skip.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page54
        if (Application.loadedLevel == 62 && PlayerPrefs.GetInt("p54") == 1)
        {
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            hintads.SetActive(false);
            Skip.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page55
        if (Application.loadedLevel == 63 && PlayerPrefs.GetInt("p55") == 1)
        {
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            Skip.SetActive(false);
            hintads.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page56
        if (Application.loadedLevel == 64 && PlayerPrefs.GetInt("p56") == 1)
        {
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            Skip.SetActive(false);
            hintads.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page57
        if (Application.loadedLevel == 65 && PlayerPrefs.GetInt("p57") == 1)
        {
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            Skip.SetActive(false);
            hintads.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page58
        if (Application.loadedLevel == 66 && PlayerPrefs.GetInt("p58") == 1)
        {
            // Example: on scene 66, "p58" equal to 1 gives the solved layout, while "p58" equal to
            // 2 matches nothing and the page looks unsolved with the star hidden.
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            Skip.SetActive(false);
            hintads.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page59
        if (Application.loadedLevel == 67 && PlayerPrefs.GetInt("p59") == 1)
        {
            showAnswer.SetActive(true);
            hint.SetActive(false);
            answerPanel.SetActive(false);
            Star.SetActive(true);
            Skip.SetActive(false);
            hintads.SetActive(false);
            bulbwithoutads.SetActive(false);
        }
        //page60
        if (Application.loadedLevel == 68 && PlayerPrefs.GetInt("p60") == 1)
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
