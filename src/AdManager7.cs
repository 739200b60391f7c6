/*
 * Runs the hint and skip rewarded ads for another group of puzzle scenes, with each result handled
 * in a callback passed through ShowOptions. Every saved key and the level score use the scene
 * index minus 9, so the hint flag, the solved flag and IndexController7.level7score stay on one
 * puzzle numbering. A finished skip ad and SkipPuzzle make identical UI and score changes. The
 * free-skip methods share Givefreeskip.skipcounter and store it under "FREESKIPCOUNTER".
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class AdManager7 : MonoBehaviour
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
		// When nothing is ready, the warning box opens and AdCallbackhandlerforhint never runs.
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

			// With an offset of 9, scene 10 writes "P1CLICK1" before HintController7 gives the
			// hint. A skipped ad takes the same path.
			PlayerPrefs.SetInt("P" + (Application.loadedLevel-9).ToString() + "CLICK1", 1);
			HintController.GetComponent<HintController7>().FinallyGiveHint();
			break;
			
		case ShowResult.Skipped:
			
			PlayerPrefs.SetInt("P" + (Application.loadedLevel-9).ToString() + "CLICK1", 1);
			HintController.GetComponent<HintController7>().FinallyGiveHint();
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

			// Scene 15 marks "p6" solved. Both ScoreKeeper.score and the level-7 score rise by
			// one.
			PlayerPrefs.SetInt("p" + (Application.loadedLevel-9).ToString(), 1);
			ScoreKeeper.score = ScoreKeeper.score +1;
			IndexController7.level7score = IndexController7.level7score+1;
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
		
		// A counter above zero opens the free-skip box and exactly zero opens the ad warning. Any
		// negative value shows neither.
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
		// Saved right away so the reduced count is the value stored under "FREESKIPCOUNTER".
		PlayerPrefs.SetInt("FREESKIPCOUNTER" , Givefreeskip.skipcounter);
	}
	
	public void SkipPuzzle()
	{
		// Uses the same steps as the Finished case of AdCallbackforskip. Editing one without the
		// other changes how ad skips and free skips differ.
		AnswerPanel.SetActive(false);
		Hint.SetActive(false);
		Hintads.SetActive(false);
		ShowAnswer.SetActive(true);	
		Skip.SetActive(false);
		bulbwithoutads.SetActive(false);
		RewardPanel.SetActive(true);
		RewardPanel.GetComponent<AudioSource>().Play();
		
		PlayerPrefs.SetInt("p" + (Application.loadedLevel-9).ToString(), 1);
		ScoreKeeper.score = ScoreKeeper.score +1;
		IndexController7.level7score = IndexController7.level7score+1;
	}
}
