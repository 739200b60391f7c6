/*
 * Handles the hint and skip rewarded ads for a further puzzle group, reacting to each ad's result
 * in a callback. Every key is built from the scene index minus 10, so the hint record "P…CLICK1"
 * and the solved record "p…" refer to the same puzzle number. Finishing the skip ad and SkipPuzzle
 * both hide the answer controls, show the reward panel with sound, and raise the global and
 * level-8 scores. Free skips are counted in the shared Givefreeskip.skipcounter.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class AdManager8 : MonoBehaviour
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
		// Readiness is checked first. If it fails, the warning box is the only effect.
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

			// Offset 10: scene 11 writes "P1CLICK1". Skipped is handled like Finished, so a partly
			// watched ad still grants the hint.
			PlayerPrefs.SetInt("P" + (Application.loadedLevel-10).ToString() + "CLICK1", 1);
			HintController.GetComponent<HintController8>().FinallyGiveHint();
			break;
			
		case ShowResult.Skipped:
			
			PlayerPrefs.SetInt("P" + (Application.loadedLevel-10).ToString() + "CLICK1", 1);
			HintController.GetComponent<HintController8>().FinallyGiveHint();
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

			// Scene 20 marks "p10" solved, then the global and level-8 scores each rise by one.
			PlayerPrefs.SetInt("p" + (Application.loadedLevel-10).ToString(), 1);
			ScoreKeeper.score = ScoreKeeper.score +1;
			IndexController8.level8score = IndexController8.level8score+1;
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
		
		// Only a positive counter opens FreeSkipBox, and only zero opens SkipAdWarning. Any other
		// value leaves both closed.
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
		// The decremented value is written back under "FREESKIPCOUNTER", the key shared by every
		// puzzle group.
		PlayerPrefs.SetInt("FREESKIPCOUNTER" , Givefreeskip.skipcounter);
	}
	
	public void SkipPuzzle()
	{
		// Same UI and score steps as the Finished skip-ad branch, reached here without an ad.
		AnswerPanel.SetActive(false);
		Hint.SetActive(false);
		Hintads.SetActive(false);
		ShowAnswer.SetActive(true);	
		Skip.SetActive(false);
		bulbwithoutads.SetActive(false);
		RewardPanel.SetActive(true);
		RewardPanel.GetComponent<AudioSource>().Play();
		
		PlayerPrefs.SetInt("p" + (Application.loadedLevel-10).ToString(), 1);
		ScoreKeeper.score = ScoreKeeper.score +1;
		IndexController8.level8score = IndexController8.level8score+1;
	}
}
