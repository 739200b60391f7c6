/*
 * Keeps the player's free-skip count and grants one skip the first time each of ten levels reaches
 * a score of 10. Awake loads the count from PlayerPrefs into a static that the answer controllers
 * display. Update polls every level's static score each frame. For a level at 10 whose once-only
 * flag "A1" to "A10" is still 0, it increments the count, saves it, shows the reward panel and
 * sets the flag to 1 so later frames skip it.
 */
using UnityEngine;

public class Givefreeskip : MonoBehaviour
{
   
    /// <summary>
    /// Static, so it keeps its value across scene loads; every Awake of this component reloads it
    /// from PlayerPrefs, and it is 0 until the first one runs.
    /// </summary>
    public static int skipcounter;
    public GameObject FreeSkipRewardPanel;
    void Awake()
    {
        // GetInt gives 0 when the key has never been saved, so a new player starts with no free
        // skips.
        skipcounter = PlayerPrefs.GetInt("FREESKIPCOUNTER");
    }

    void Update()
    {
        //level 1
        if (IndexController1.level1score == 10 && PlayerPrefs.GetInt("A1") == 0)
        {
            // Only a score of exactly 10 qualifies; a level at 9 or above 10 grants nothing.
            // Several levels at 10 in one frame each add their own skip and reopen the same panel.
            skipcounter++;
            PlayerPrefs.SetInt("FREESKIPCOUNTER",skipcounter);
            FreeSkipRewardPanel.SetActive(true);
            // Setting the flag in the same frame means that, when the next frame reads "A1" again,
            // a score still at 10 does not grant a second skip.
            PlayerPrefs.SetInt("A1",1);
        }    
        
        
        //level 2
        
        if (IndexController2.level2score == 10 && PlayerPrefs.GetInt("A2") == 0)
        {
            skipcounter++;
            PlayerPrefs.SetInt("FREESKIPCOUNTER",skipcounter);
            FreeSkipRewardPanel.SetActive(true);
            PlayerPrefs.SetInt("A2",1);
        }    
        
        
        //level 3
        
        if (IndexController3.level3score == 10 && PlayerPrefs.GetInt("A3") == 0)
        {
            skipcounter++;
            PlayerPrefs.SetInt("FREESKIPCOUNTER",skipcounter);
            FreeSkipRewardPanel.SetActive(true);
            PlayerPrefs.SetInt("A3",1);
        }
        
        
        //level 4
        
        if (IndexController4.level4score == 10 && PlayerPrefs.GetInt("A4") == 0)
        {
            skipcounter++;
            PlayerPrefs.SetInt("FREESKIPCOUNTER",skipcounter);
            FreeSkipRewardPanel.SetActive(true);
            PlayerPrefs.SetInt("A4",1);
        }
        
        
        //level 5
        
        if (IndexController5.level5score == 10 && PlayerPrefs.GetInt("A5") == 0)
        {
            skipcounter++;
            PlayerPrefs.SetInt("FREESKIPCOUNTER",skipcounter);
            FreeSkipRewardPanel.SetActive(true);
            PlayerPrefs.SetInt("A5",1);
        }
        
        
        //level 6
        
        if (IndexController6.level6score == 10 && PlayerPrefs.GetInt("A6") == 0)
        {
            skipcounter++;
            PlayerPrefs.SetInt("FREESKIPCOUNTER",skipcounter);
            FreeSkipRewardPanel.SetActive(true);
            PlayerPrefs.SetInt("A6",1);
        }
        
        
        // level 7
           
        if (IndexController7.level7score == 10 && PlayerPrefs.GetInt("A7") == 0 )
        {
            skipcounter++;
            PlayerPrefs.SetInt("FREESKIPCOUNTER",skipcounter);
            FreeSkipRewardPanel.SetActive(true);
            PlayerPrefs.SetInt("A7",1);
        }
        
                
       //level 8
        if (IndexController8.level8score == 10 && PlayerPrefs.GetInt("A8") == 0 )
        {
            skipcounter++;
            PlayerPrefs.SetInt("FREESKIPCOUNTER",skipcounter);
            FreeSkipRewardPanel.SetActive(true);
            PlayerPrefs.SetInt("A8",1);
        } 
        
        
        
        
        
        //level 9
        if (IndexController9.level9score == 10 && PlayerPrefs.GetInt("A9") == 0 )
        {
            skipcounter++;
            PlayerPrefs.SetInt("FREESKIPCOUNTER",skipcounter);
            FreeSkipRewardPanel.SetActive(true);
            PlayerPrefs.SetInt("A9",1);
        }

        //level 10
        if (IndexController10.level10score == 10 && PlayerPrefs.GetInt("A10") == 0 )
        {
            // Last check; once all ten flags are 1, every block fails its flag test and Update
            // changes nothing.
            skipcounter++;
            PlayerPrefs.SetInt("FREESKIPCOUNTER",skipcounter);
            FreeSkipRewardPanel.SetActive(true);
            PlayerPrefs.SetInt("A10",1);
        }
     
    }
	
}
