/*
 * Sets up the UI of a puzzle scene when it loads. It writes the free-skip count into its label and
 * hides the star. If the build index is 15 to 24 and the matching flag p11 to p20 is stored as 1,
 * it shows the answer and star and hides the answer panel, hint, skip and bulb objects. That
 * reproduces the solved state from a correct answer.
 */
using UnityEngine; 
using UnityEngine.UI;

public class AnswerController2 : MonoBehaviour {
	public GameObject answerPanel,showAnswer,Star,hint,Skip,hintads,bulbwithoutads;  
	public Text FreeSkipsLeft;
	/// <summary>
	/// Awake applies the restored layout as the scene loads, before any frame is drawn; only one of
	/// the ten index checks can hold for a given scene.
	/// </summary>
	void Awake () 
	{
		// The skip count is copied into the label once; nothing in this script updates it
		// afterwards.
		FreeSkipsLeft.text=Givefreeskip.skipcounter.ToString();
		// Hidden by default so that an unsolved puzzle shows no star; a set flag re-enables it
		// below.
		Star.SetActive (false);
		// Here the flag number is four less than the build index: index 15 reads p11, and index 24
		// reads p20. A flag never written reads as 0 and leaves the unsolved layout untouched.
		if (Application.loadedLevel == 15 && PlayerPrefs.GetInt("p11") == 1)
		{
			showAnswer.SetActive(true);
			hint.SetActive(false);
			answerPanel.SetActive (false);
			Star.SetActive (true);
			hintads.SetActive (false);
			Skip.SetActive (false);
			bulbwithoutads.SetActive (false);
		}
		if (Application.loadedLevel == 16 && PlayerPrefs.GetInt("p12") == 1)
		{
			showAnswer.SetActive(true);
			hint.SetActive(false);
			answerPanel.SetActive (false);
			Star.SetActive (true);
			hintads.SetActive (false);
			Skip.SetActive (false);
			bulbwithoutads.SetActive (false);
		}
		if (Application.loadedLevel == 17 && PlayerPrefs.GetInt("p13") == 1)
		{
			showAnswer.SetActive(true);
			hint.SetActive(false);
			answerPanel.SetActive (false);
			Star.SetActive (true);
			hintads.SetActive (false);
			Skip.SetActive (false);
			bulbwithoutads.SetActive (false);
		}
		if (Application.loadedLevel == 18 && PlayerPrefs.GetInt("p14") == 1)
		{
			showAnswer.SetActive(true);
			hint.SetActive(false);
			answerPanel.SetActive (false);
			Star.SetActive (true);
			hintads.SetActive (false);
			Skip.SetActive (false);
			bulbwithoutads.SetActive (false);
		}
		if (Application.loadedLevel == 19 && PlayerPrefs.GetInt("p15") == 1)
		{
			showAnswer.SetActive(true);
			hint.SetActive(false);
			answerPanel.SetActive (false);
			Star.SetActive (true);
			Skip.SetActive (false);
			hintads.SetActive (false);
			bulbwithoutads.SetActive (false);
		}
		if (Application.loadedLevel == 20 && PlayerPrefs.GetInt("p16") == 1)
		{
			showAnswer.SetActive(true);
			hint.SetActive(false);
			answerPanel.SetActive (false);
			Star.SetActive (true);
			Skip.SetActive (false);
			hintads.SetActive (false);
			bulbwithoutads.SetActive (false);
		}
		if (Application.loadedLevel == 21 && PlayerPrefs.GetInt("p17") == 1)
		{
			showAnswer.SetActive(true);
			hint.SetActive(false);
			answerPanel.SetActive (false);
			Star.SetActive (true);
			Skip.SetActive (false);
			hintads.SetActive (false);
			bulbwithoutads.SetActive (false);
		}
		if (Application.loadedLevel == 22 && PlayerPrefs.GetInt("p18") == 1)
		{
			showAnswer.SetActive(true);
			hint.SetActive(false);
			answerPanel.SetActive (false);
			Star.SetActive (true);
			Skip.SetActive (false);
			hintads.SetActive (false);
			bulbwithoutads.SetActive (false);
		}
		if (Application.loadedLevel == 23 && PlayerPrefs.GetInt("p19") == 1)
		{
			showAnswer.SetActive(true);
			hint.SetActive(false);
			answerPanel.SetActive (false);
			Star.SetActive (true);
			Skip.SetActive (false);
			hintads.SetActive (false);
			bulbwithoutads.SetActive (false);
		}
		if (Application.loadedLevel == 24 && PlayerPrefs.GetInt("p20") == 1)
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
