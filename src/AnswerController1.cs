/*
 * Sets up a puzzle scene's UI when it opens. It prints the free-skip count and hides the star. If
 * the build index is 4 to 13 and the matching stored flag p1 to p10 is 1, it shows the puzzle as
 * already solved. AnswerCheckerLevel1 writes these flags on a correct answer and switches the same
 * objects, so a solved puzzle looks the same after a reload.
 */
using UnityEngine; 
using UnityEngine.UI; 

public class AnswerController1 : MonoBehaviour {
	public GameObject answerPanel,showAnswer,Star,hint,Skip,hintads,bulbwithoutads;  
	public Text FreeSkipsLeft;
	/// <summary>
	/// Awake runs as the scene loads, so the restored state is in place before the first frame is
	/// drawn. The ten checks are separate ifs rather than else-ifs, but at most one can pass
	/// because the build index has a single value.
	/// </summary>
	void Awake () 
	{
		// The label is filled once here; this script never refreshes it later in the scene.
		FreeSkipsLeft.text=Givefreeskip.skipcounter.ToString();
		// The star starts hidden, and only a solved flag below turns it back on.
		Star.SetActive (false);
		// Scene index and flag number differ by three: index 4 reads p1, and index 13 reads p10.
		// GetInt returns 0 for a key never set, so an unsolved puzzle keeps its default layout.
		if (Application.loadedLevel == 4 && PlayerPrefs.GetInt("p1") == 1)
		{
			showAnswer.SetActive(true);
			hint.SetActive(false);
			answerPanel.SetActive (false);
			Star.SetActive (true);
			hintads.SetActive (false);
			Skip.SetActive (false);
			bulbwithoutads.SetActive (false);
		}
		if (Application.loadedLevel == 5 && PlayerPrefs.GetInt("p2") == 1)
		{
			showAnswer.SetActive(true);
			hint.SetActive(false);
			answerPanel.SetActive (false);
			Star.SetActive (true);
			hintads.SetActive (false);
			Skip.SetActive (false);
			bulbwithoutads.SetActive (false);
		}
		if (Application.loadedLevel == 6 && PlayerPrefs.GetInt("p3") == 1)
		{
			showAnswer.SetActive(true);
			hint.SetActive(false);
			answerPanel.SetActive (false);
			Star.SetActive (true);
			hintads.SetActive (false);
			Skip.SetActive (false);
			bulbwithoutads.SetActive (false);
		}
		if (Application.loadedLevel == 7 && PlayerPrefs.GetInt("p4") == 1)
		{
			showAnswer.SetActive(true);
			hint.SetActive(false);
			answerPanel.SetActive (false);
			Star.SetActive (true);
			hintads.SetActive (false);
			Skip.SetActive (false);
			bulbwithoutads.SetActive (false);
		}
		if (Application.loadedLevel == 8 && PlayerPrefs.GetInt("p5") == 1)
		{
			showAnswer.SetActive(true);
			hint.SetActive(false);
			answerPanel.SetActive (false);
			Star.SetActive (true);
			Skip.SetActive (false);
			hintads.SetActive (false);
			bulbwithoutads.SetActive (false);
		}
		if (Application.loadedLevel == 9 && PlayerPrefs.GetInt("p6") == 1)
		{
			showAnswer.SetActive(true);
			hint.SetActive(false);
			answerPanel.SetActive (false);
			Star.SetActive (true);
			Skip.SetActive (false);
			hintads.SetActive (false);
			bulbwithoutads.SetActive (false);
		}
		if (Application.loadedLevel == 10 && PlayerPrefs.GetInt("p7") == 1)
		{
			showAnswer.SetActive(true);
			hint.SetActive(false);
			answerPanel.SetActive (false);
			Star.SetActive (true);
			Skip.SetActive (false);
			hintads.SetActive (false);
			bulbwithoutads.SetActive (false);
		}
		if (Application.loadedLevel == 11 && PlayerPrefs.GetInt("p8") == 1)
		{
			showAnswer.SetActive(true);
			hint.SetActive(false);
			answerPanel.SetActive (false);
			Star.SetActive (true);
			Skip.SetActive (false);
			hintads.SetActive (false);
			bulbwithoutads.SetActive (false);
		}
		if (Application.loadedLevel == 12 && PlayerPrefs.GetInt("p9") == 1)
		{
			showAnswer.SetActive(true);
			hint.SetActive(false);
			answerPanel.SetActive (false);
			Star.SetActive (true);
			Skip.SetActive (false);
			hintads.SetActive (false);
			bulbwithoutads.SetActive (false);
		}
		if (Application.loadedLevel == 13 && PlayerPrefs.GetInt("p10") == 1)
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
