/*
 * Runs the rewarded-ad flow for one group of puzzle scenes: a hint ad and a skip ad, each started
 * through Advertisement.Show with a result callback that runs after the ad ends. Both callbacks
 * and SkipPuzzle build their saved keys from the loaded scene index minus 8, so one scene index
 * links a puzzle's hint record to its solved record. Finishing the skip ad and calling SkipPuzzle
 * make the same panel changes and score increments. ShowFreeSkipWarning and DecrementCounter read
 * and save the shared Givefreeskip.skipcounter.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class AdManager6 : MonoBehaviour
{
	public GameObject HintController;
	public GameObject warningbox;
	public GameObject AnswerPanel;
	public GameObject RewardPanel;
	public GameObject ShowAnswer;
	public GameObject Share;
	public GameObject Hint;
	public GameObject Hintads;
	public GameObject Skip;
	public GameObject bulbwithoutads;
	public GameObject FreeSkipBox;
	public GameObject SkipAdWarning;
	
	public void ShowAdForHint()
	{
		// When no ad is ready, only the warning box opens and no callback runs, so nothing is
		// saved.
		if(Advertisement.IsReady())
			{
			var options = new ShowOptions {
				resultCallback = AdCallbackhandlerforhint
			};
			Advertisement.Show("" , options);
		
			}
			else
			{
				warningbox.SetActive(true);
		}
	}

	private void AdCallbackhandlerforhint(ShowResult result)
	{
		switch(result)
		{
			
			case ShowResult.Finished:
			

				// Scene index minus 8 gives the puzzle number: scene 9 writes "P1CLICK1". Finished
				// and Skipped both record the hint and grant it.
				PlayerPrefs.SetInt("P" + (Application.loadedLevel-8).ToString() + "CLICK1", 1);
				HintController.GetComponent<HintController6>().FinallyGiveHint();

			break;
			
			case ShowResult.Skipped:

				PlayerPrefs.SetInt("P" + (Application.loadedLevel-8).ToString() + "CLICK1", 1);
				HintController.GetComponent<HintController6>().FinallyGiveHint();
			break;
			
			case ShowResult.Failed:
				warningbox.SetActive(true);	
					
			break;
		}
	}

	public void ShowAdForSkip()
	{
		if(Advertisement.IsReady("rewardedVideo"))
		{
			var options = new ShowOptions {
				resultCallback = AdCallbackforskip
			};
			Advertisement.Show("rewardedVideo" , options);
			
		}
		else
		{
			warningbox.SetActive(true);
		}
	}

	private void AdCallbackforskip(ShowResult result)
	{
		switch(result)
		{
		case ShowResult.Finished:
				
			AnswerPanel.SetActive(false);
			Hint.SetActive(false);
			Hintads.SetActive(false);
			ShowAnswer.SetActive(true);	
			Skip.SetActive(false);
			bulbwithoutads.SetActive(false);
			RewardPanel.SetActive(true);
			RewardPanel.GetComponent<AudioSource>().Play();

			// Uses the same offset as the hint key but with a lowercase "p" and no suffix, so
			// scene 12 marks "p4" as solved.
			PlayerPrefs.SetInt("p" + (Application.loadedLevel-8).ToString(), 1);
			ScoreKeeper.score = ScoreKeeper.score +1;
			IndexController6.level6score = IndexController6.level6score+1;
			break;
				
		case ShowResult.Skipped:	
				
			warningbox.SetActive(true);
			break;
				
		case ShowResult.Failed:
			warningbox.SetActive(true);	
				
			break;
		}
	}

	public void CloseWarning()
	{

		warningbox.SetActive(false);
	}

	public void ShowFreeSkipWarning()
	{

		// These are two separate ifs. A counter below zero matches neither, so no box opens.
		if(Givefreeskip.skipcounter > 0)
		{
			FreeSkipBox.SetActive(true);
		}

		if(Givefreeskip.skipcounter == 0)
		{
			SkipAdWarning.SetActive(true);
		}
	}

	public void DecrementCounter()
	{
		Givefreeskip.skipcounter = Givefreeskip.skipcounter-1;
		// Writes the new value back under "FREESKIPCOUNTER" at once, so the next load of that key
		// sees the decrement.
		PlayerPrefs.SetInt("FREESKIPCOUNTER" , Givefreeskip.skipcounter);
	}

	public void SkipPuzzle()
	{
		// Repeats the Finished branch of AdCallbackforskip without an ad, so the two must be
		// changed together to keep the solved state the same.
		AnswerPanel.SetActive(false);
		Hint.SetActive(false);
		Hintads.SetActive(false);
		ShowAnswer.SetActive(true);	
		Skip.SetActive(false);
		bulbwithoutads.SetActive(false);
		RewardPanel.SetActive(true);
		RewardPanel.GetComponent<AudioSource>().Play();
		
		PlayerPrefs.SetInt("p" + (Application.loadedLevel-8).ToString(), 1);
		ScoreKeeper.score = ScoreKeeper.score +1;
		IndexController6.level6score = IndexController6.level6score+1;
	}
}
