/*
 * Restores a puzzle scene's solved look on load. It fills the free-skip label and hides the star.
 * Then, if the build index is 103 to 112 and the matching flag p91 to p100 equals 1, it switches
 * on the answer and star and switches off the answer panel, hint, skip and bulb objects. That
 * layout matches the one a correct answer produces.
 */
using UnityEngine; 
using UnityEngine.UI;

public class Answercontroller10 : MonoBehaviour {
	public GameObject answerPanel,showAnswer,Star,hint,Skip,hintads,bulbwithoutads;  
	public Text FreeSkipsLeft;
	/// <summary>
	/// Runs during scene load, before the first frame, so the player never sees the unsolved view
	/// flash for a solved puzzle. Only one index test can succeed, since the scene has one build
	/// index.
	/// </summary>
	void Awake () 
	{
		// Read once at load; this script does not refresh the label if the count changes while the
		// scene is open.
		FreeSkipsLeft.text=Givefreeskip.skipcounter.ToString();
		// Every scene starts with the star off; only a stored solved flag turns it on again.
		Star.SetActive (false);
		// The flag number is twelve less than the build index: index 103 reads p91, and index 112
		// reads p100. An unset key reads as 0, so the puzzle stays open for answering.
		if (Application.loadedLevel == 103 && PlayerPrefs.GetInt("p91") == 1)
		{
			showAnswer.SetActive(true);
			hint.SetActive(false);
			answerPanel.SetActive (false);
			Star.SetActive (true);
			hintads.SetActive (false);
			Skip.SetActive (false);
			bulbwithoutads.SetActive (false);
		}
		if (Application.loadedLevel == 104 && PlayerPrefs.GetInt("p92") == 1)
		{
			showAnswer.SetActive(true);
			hint.SetActive(false);
			answerPanel.SetActive (false);
			Star.SetActive (true);
			hintads.SetActive (false);
			Skip.SetActive (false);
			bulbwithoutads.SetActive (false);
		}
		if (Application.loadedLevel == 105 && PlayerPrefs.GetInt("p93") == 1)
		{
			showAnswer.SetActive(true);
			hint.SetActive(false);
			answerPanel.SetActive (false);
			Star.SetActive (true);
			hintads.SetActive (false);
			Skip.SetActive (false);
			bulbwithoutads.SetActive (false);
		}
		if (Application.loadedLevel == 106 && PlayerPrefs.GetInt("p94") == 1)
		{
			showAnswer.SetActive(true);
			hint.SetActive(false);
			answerPanel.SetActive (false);
			Star.SetActive (true);
			hintads.SetActive (false);
			Skip.SetActive (false);
			bulbwithoutads.SetActive (false);
		}
		if (Application.loadedLevel == 107 && PlayerPrefs.GetInt("p95") == 1)
		{
			showAnswer.SetActive(true);
			hint.SetActive(false);
			answerPanel.SetActive (false);
			Star.SetActive (true);
			Skip.SetActive (false);
			hintads.SetActive (false);
			bulbwithoutads.SetActive (false);
		}
		if (Application.loadedLevel == 108 && PlayerPrefs.GetInt("p96") == 1)
		{
			showAnswer.SetActive(true);
			hint.SetActive(false);
			answerPanel.SetActive (false);
			Star.SetActive (true);
			Skip.SetActive (false);
			hintads.SetActive (false);
			bulbwithoutads.SetActive (false);
		}
		if (Application.loadedLevel == 109 && PlayerPrefs.GetInt("p97") == 1)
		{
			showAnswer.SetActive(true);
			hint.SetActive(false);
			answerPanel.SetActive (false);
			Star.SetActive (true);
			Skip.SetActive (false);
			hintads.SetActive (false);
			bulbwithoutads.SetActive (false);
		}
		if (Application.loadedLevel == 110 && PlayerPrefs.GetInt("p98") == 1)
		{
			showAnswer.SetActive(true);
			hint.SetActive(false);
			answerPanel.SetActive (false);
			Star.SetActive (true);
			Skip.SetActive (false);
			hintads.SetActive (false);
			bulbwithoutads.SetActive (false);
		}
		if (Application.loadedLevel == 111 && PlayerPrefs.GetInt("p99") == 1)
		{
			showAnswer.SetActive(true);
			hint.SetActive(false);
			answerPanel.SetActive (false);
			Star.SetActive (true);
			Skip.SetActive (false);
			hintads.SetActive (false);
			bulbwithoutads.SetActive (false);
		}
		if (Application.loadedLevel == 112 && PlayerPrefs.GetInt("p100") == 1)
		{
			showAnswer.SetActive(true);
			hint.SetActive(false);
			answerPanel.SetActive (false);
			Star.SetActive (true);
			Skip.SetActive (false);
			hintads.SetActive (false);
			bulbwithoutads.SetActive (false);
		}


	}
}
