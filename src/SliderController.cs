/*
 * Refreshes the level-select progress display every frame. Each of the 10 sliders shows its
 * level's saved SCOREL value. Each of the 9 texts shows how many more answers the player needs to
 * reach that level's unlock threshold, using the same thresholds as LevelUnlocker. For example, a
 * score of 10 gives "Answer 4 more to unlock" for the threshold of 14.
 */
using UnityEngine;
using UnityEngine.UI;

public class SliderController : MonoBehaviour {

	/// <summary>
	/// Needs 10 sliders and 9 texts. A shorter array throws when Update indexes it.
	/// </summary>
	public Slider[] sliders;
	public Text[] unlockcounter;
	void Update() {

		sliders [0].value = PlayerPrefs.GetInt ("SCOREL1");
		sliders [1].value = PlayerPrefs.GetInt ("SCOREL2");
		sliders [2].value = PlayerPrefs.GetInt ("SCOREL3");
		sliders [3].value = PlayerPrefs.GetInt ("SCOREL4");
		sliders [4].value = PlayerPrefs.GetInt ("SCOREL5");
		sliders [5].value = PlayerPrefs.GetInt ("SCOREL6");
		sliders [6].value = PlayerPrefs.GetInt ("SCOREL7");
		sliders [7].value = PlayerPrefs.GetInt ("SCOREL8");
		sliders [8].value = PlayerPrefs.GetInt ("SCOREL9");
		sliders [9].value = PlayerPrefs.GetInt ("SCOREL10");

		// The number is the threshold minus the current score, with no clamping.
		unlockcounter [0].text = "Answer " + (7 - ScoreKeeper.score).ToString() + " more to unlock";
		unlockcounter [1].text = "Answer " + (14 - ScoreKeeper.score).ToString() + " more to unlock";
		unlockcounter [2].text = "Answer " + (21 - ScoreKeeper.score).ToString() + " more to unlock";
		unlockcounter [3].text = "Answer " + (28 - ScoreKeeper.score).ToString() + " more to unlock";
		unlockcounter [4].text = "Answer " + (35 - ScoreKeeper.score).ToString() + " more to unlock";
		unlockcounter [5].text = "Answer " + (40 - ScoreKeeper.score).ToString() + " more to unlock";
		unlockcounter [6].text = "Answer " + (45 - ScoreKeeper.score).ToString() + " more to unlock";
		unlockcounter [7].text = "Answer " + (50 - ScoreKeeper.score).ToString() + " more to unlock";
		unlockcounter [8].text = "Answer " + (55 - ScoreKeeper.score).ToString() + " more to unlock";

	}
}
