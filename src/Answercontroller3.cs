/*
 * Prepares a puzzle scene as it loads. It sets the free-skip label and hides the star. When the
 * build index is 26 to 35 and the matching stored flag p21 to p30 is 1, it shows the answer and
 * star and hides the answer panel, hint, skip and bulb objects. That matches the state a correct
 * answer leaves behind.
 */
using UnityEngine; 
using UnityEngine.UI;

public class Answercontroller3 : MonoBehaviour {
	public GameObject answerPanel,showAnswer,Star,hint,Skip,hintads,bulbwithoutads;  
	public Text FreeSkipsLeft;
	/// <summary>
	/// Awake applies the layout before the first frame is drawn; of the ten index checks, at most
	/// one can match the current scene.
	/// </summary>
	void Awake () 
	{
		// The free-skip number is written once here and is not updated again by this script.
		FreeSkipsLeft.text=Givefreeskip.skipcounter.ToString();
		// The star is off unless a solved flag below switches it back on.
		Star.SetActive (false);
		// Build index minus five gives the flag number: index 26 reads p21, and index 35 reads
		// p30. A key that was never saved reads as 0, which keeps the puzzle unsolved.
		if (Application.loadedLevel == 26 && PlayerPrefs.GetInt("p21") == 1)
		{
			showAnswer.SetActive(true);
			hint.SetActive(false);
			answerPanel.SetActive (false);
			Star.SetActive (true);
			hintads.SetActive (false);
			Skip.SetActive (false);
			bulbwithoutads.SetActive (false);
		}
		if (Application.loadedLevel == 27 && PlayerPrefs.GetInt("p22") == 1)
		{
			showAnswer.SetActive(true);
			hint.SetActive(false);
			answerPanel.SetActive (false);
			Star.SetActive (true);
			hintads.SetActive (false);
			Skip.SetActive (false);
			bulbwithoutads.SetActive (false);
		}
		if (Application.loadedLevel == 28 && PlayerPrefs.GetInt("p23") == 1)
		{
			showAnswer.SetActive(true);
			hint.SetActive(false);
			answerPanel.SetActive (false);
			Star.SetActive (true);
			hintads.SetActive (false);
			Skip.SetActive (false);
			bulbwithoutads.SetActive (false);
		}
		if (Application.loadedLevel == 29 && PlayerPrefs.GetInt("p24") == 1)
		{
			showAnswer.SetActive(true);
			hint.SetActive(false);
			answerPanel.SetActive (false);
			Star.SetActive (true);
			hintads.SetActive (false);
			Skip.SetActive (false);
			bulbwithoutads.SetActive (false);
		}
		if (Application.loadedLevel == 30 && PlayerPrefs.GetInt("p25") == 1)
		{
			showAnswer.SetActive(true);
			hint.SetActive(false);
			answerPanel.SetActive (false);
			Star.SetActive (true);
			Skip.SetActive (false);
			hintads.SetActive (false);
			bulbwithoutads.SetActive (false);
		}
		if (Application.loadedLevel == 31 && PlayerPrefs.GetInt("p26") == 1)
		{
			showAnswer.SetActive(true);
			hint.SetActive(false);
			answerPanel.SetActive (false);
			Star.SetActive (true);
			Skip.SetActive (false);
			hintads.SetActive (false);
			bulbwithoutads.SetActive (false);
		}
		if (Application.loadedLevel == 32 && PlayerPrefs.GetInt("p27") == 1)
		{
			showAnswer.SetActive(true);
			hint.SetActive(false);
			answerPanel.SetActive (false);
			Star.SetActive (true);
			Skip.SetActive (false);
			hintads.SetActive (false);
			bulbwithoutads.SetActive (false);
		}
		if (Application.loadedLevel == 33 && PlayerPrefs.GetInt("p28") == 1)
		{
			showAnswer.SetActive(true);
			hint.SetActive(false);
			answerPanel.SetActive (false);
			Star.SetActive (true);
			Skip.SetActive (false);
			hintads.SetActive (false);
			bulbwithoutads.SetActive (false);
		}
		if (Application.loadedLevel == 34 && PlayerPrefs.GetInt("p29") == 1)
		{
			showAnswer.SetActive(true);
			hint.SetActive(false);
			answerPanel.SetActive (false);
			Star.SetActive (true);
			Skip.SetActive (false);
			hintads.SetActive (false);
			bulbwithoutads.SetActive (false);
		}
		if (Application.loadedLevel == 35 && PlayerPrefs.GetInt("p30") == 1)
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
