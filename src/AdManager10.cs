/*
 * Gates hints and skips behind Unity Ads videos for the puzzle scenes that use HintController10
 * and IndexController10, writing progress to PlayerPrefs and switching panels set in the
 * inspector. A hint video counts whether it finishes or is skipped: it stores a hint flag and asks
 * HintController10 to reveal the hint. A skip video counts only when it finishes, and then it
 * marks the puzzle solved and raises ScoreKeeper.score and IndexController10.level10score. Free
 * skips read and spend the shared Givefreeskip.skipcounter through ShowFreeSkipWarning,
 * DecrementCounter and SkipPuzzle.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class AdManager10 : MonoBehaviour
{
	public  GameObject HintController;
	public  GameObject warningbox;
	public  GameObject AnswerPanel;
	public  GameObject RewardPanel;
	public  GameObject ShowAnswer;
	public  GameObject Share;
	public  GameObject Hint;
	public  GameObject Hintads;
	public  GameObject Skip;
	public  GameObject bulbwithoutads;
	public  GameObject FreeSkipBox;
	public  GameObject SkipAdWarning;

	public void ShowAdForHint ()
	{ 
		// If no ad is ready, the warning box opens and no callback is registered.
		if (Advertisement.IsReady ()) {	
			
			ShowOptions options = new ShowOptions ();
			options.resultCallback = AdCallbackhandlerforhint;	
			Advertisement.Show (string.Empty, options);
		} else {			
			warningbox.SetActive (true);
		}		
	}

	void AdCallbackhandlerforhint (ShowResult result)
	{
		switch (result) {
		
		case ShowResult.Finished:
			// The offset is 12 here, so scene 13 saves "P1CLICK1"; both Finished and Skipped take
			// this path.
			PlayerPrefs.SetInt ("P" + (Application.loadedLevel - 12).ToString () + "CLICK1", 1);
			HintController.GetComponent<HintController10> ().FinallyGiveHint ();
			break;	
		case ShowResult.Skipped:
			PlayerPrefs.SetInt ("P" + (Application.loadedLevel - 12).ToString () + "CLICK1", 1);
			HintController.GetComponent<HintController10> ().FinallyGiveHint ();
				break;
		case ShowResult.Failed:
			warningbox.SetActive (true);
			break;
		}
	}

	public void ShowAdForSkip ()
	{ 
		// The placement checked is the same one shown next, so readiness matches what plays.
		if (Advertisement.IsReady ("rewardedVideo")) {	
			
			ShowOptions options = new ShowOptions ();
			options.resultCallback = AdCallbackforskip;	
			Advertisement.Show ("rewardedVideo", options);
		} else {			
			warningbox.SetActive (true);
		}		
	}

	void AdCallbackforskip (ShowResult result)
	{
		switch (result) {
		
		case ShowResult.Finished:
			AnswerPanel.SetActive (false);
			Hint.SetActive (false);
			Hintads.SetActive (false);
			ShowAnswer.SetActive (true);
			Skip.SetActive (false);
			bulbwithoutads.SetActive (false);	
			RewardPanel.SetActive (true);
			RewardPanel.GetComponent<AudioSource> ().Play ();
			// This saves the solved flag as "p" plus the scene index minus 12, for example "p1" in
			// scene 13.
			PlayerPrefs.SetInt ("p" + (Application.loadedLevel - 12).ToString (), 1);
			ScoreKeeper.score++;
			IndexController10.level10score++;
			break;	
		// A skipped skip video only shows the warning and gives no reward.
		case ShowResult.Skipped:

				warningbox.SetActive (true);
				break;
		case ShowResult.Failed:
			warningbox.SetActive (true);
			break;
		}
	}

	public void CloseWarning ()
	{

		warningbox.SetActive (false);
	}

	public void ShowFreeSkipWarning ()
	{	
		if (Givefreeskip.skipcounter > 0) {	
			FreeSkipBox.SetActive (true);
		}	
		// Dialogs open only for a counter of 0 or above; a negative count shows neither.
		if (Givefreeskip.skipcounter == 0) {	
			SkipAdWarning.SetActive (true);
		}	
	}

	public void DecrementCounter ()
	{
		// There is no lower bound, so decrementing at 0 saves -1.
		Givefreeskip.skipcounter--;
		PlayerPrefs.SetInt ("FREESKIPCOUNTER", Givefreeskip.skipcounter);
	}

	public void SkipPuzzle ()
	{
		// This mirrors the Finished branch of AdCallbackforskip without an ad.
		AnswerPanel.SetActive (false);
		Hint.SetActive (false);
		Hintads.SetActive (false);
		ShowAnswer.SetActive (true);
		Skip.SetActive (false);
		bulbwithoutads.SetActive (false);	
		RewardPanel.SetActive (true);
		RewardPanel.GetComponent<AudioSource> ().Play ();
		PlayerPrefs.SetInt ("p" + (Application.loadedLevel - 12).ToString (), 1);
		ScoreKeeper.score++;
		IndexController10.level10score++;
		}
	}
