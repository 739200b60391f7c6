/*
 * Controls the hint and skip rewarded ads for another puzzle group, applying each ad's result in a
 * callback given through ShowOptions. Keys use the scene index minus 11, which keeps the hint
 * flag, the solved flag and IndexController9.level9score on one puzzle number. A finished skip ad
 * and SkipPuzzle run identical UI and scoring steps. The free-skip helpers share and save
 * Givefreeskip.skipcounter.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class AdManager9 : MonoBehaviour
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
		// An unready ad opens the warning box and skips the callback entirely.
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
			
			// Offset 11: scene 12 writes "P1CLICK1". Both Finished and Skipped lead to
			// HintController9 giving the hint.
			PlayerPrefs.SetInt("P" + (Application.loadedLevel-11).ToString() + "CLICK1", 1);
			HintController.GetComponent<HintController9>().FinallyGiveHint();
			break;
			
		case ShowResult.Skipped:
			
			PlayerPrefs.SetInt("P" + (Application.loadedLevel-11).ToString() + "CLICK1", 1);
			HintController.GetComponent<HintController9>().FinallyGiveHint();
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
			
			// Scene 13 marks "p2" solved, and both the global and level-9 scores go up by one.
			PlayerPrefs.SetInt("p" + (Application.loadedLevel-11).ToString(), 1);
			ScoreKeeper.score = ScoreKeeper.score +1;
			IndexController9.level9score = IndexController9.level9score+1;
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
		
		// Positive opens the free-skip box and zero opens the ad warning. A negative count opens
		// neither.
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
		// The new count is stored at once under the shared "FREESKIPCOUNTER" key.
		PlayerPrefs.SetInt("FREESKIPCOUNTER" , Givefreeskip.skipcounter);
	}
	
	public void SkipPuzzle()
	{
		// Matches the Finished case of AdCallbackforskip step for step, so keep both in sync.
		AnswerPanel.SetActive(false);
		Hint.SetActive(false);
		Hintads.SetActive(false);
		ShowAnswer.SetActive(true);	
		Skip.SetActive(false);
		bulbwithoutads.SetActive(false);
		RewardPanel.SetActive(true);
		RewardPanel.GetComponent<AudioSource>().Play();
		
		PlayerPrefs.SetInt("p" + (Application.loadedLevel-11).ToString(), 1);
		ScoreKeeper.score = ScoreKeeper.score +1;
		IndexController9.level9score = IndexController9.level9score+1;
	}
}
