/*
 * Handles the index for puzzles p51 to p60. When the scene wakes, it reads the saved block score
 * and deactivates each question image whose puzzle flag is 1. On start, it compares the overall
 * score against eight fixed milestones. For each milestone reached whose flag is still 0, it shows
 * the reward panel and saves the flag. Every frame it checks Escape and updates the slider and
 * solved counter.
 */
using UnityEngine;
using UnityEngine.UI;

public class IndexController6 : MonoBehaviour {
	#region HOUSE KEEPING
	/// <summary>
	/// Must hold ten or more images. The slot is the key number minus 51, so p58 maps to slot 7.
	/// </summary>
	public GameObject[] questionimage;
	public Slider LevelProgress;
	public static int level6score;
	public Text solved;
	public GameObject levelunlockreward;
	#endregion
	
	private void Awake(){
		// Keys that were never saved return 0 here and in the puzzle checks, so everything starts
		// unsolved.
		level6score = PlayerPrefs.GetInt ("SCOREL6");
		
		if (PlayerPrefs.GetInt ("p51") == 1) {
			questionimage [0].SetActive (false);
		}
		
		if (PlayerPrefs.GetInt ("p52") == 1) {
			questionimage [1].SetActive (false);
		}
		
		if (PlayerPrefs.GetInt ("p53") == 1) {
			questionimage [2].SetActive (false);
		}
		
		if (PlayerPrefs.GetInt ("p54") == 1) {
			questionimage [3].SetActive (false);
		}
		
		if (PlayerPrefs.GetInt ("p55") == 1) {
			questionimage [4].SetActive (false);
		}
		
		if (PlayerPrefs.GetInt ("p56") == 1) {
			questionimage [5].SetActive (false);
		}
		
		if (PlayerPrefs.GetInt ("p57") == 1) {
			questionimage [6].SetActive (false);
		}
		
		if (PlayerPrefs.GetInt ("p58") == 1) {
			questionimage [7].SetActive (false);
		}
		
		if (PlayerPrefs.GetInt ("p59") == 1) {
			questionimage [8].SetActive (false);
		}
		
		if (PlayerPrefs.GetInt ("p60") == 1) {
			questionimage [9].SetActive (false);
		}
	}
	
	private void Start(){
		// Milestones step by 7 up to 35, then by 5 up to 55. A score of 45 with nothing saved
		// passes six checks, L2 through L7, in a single call.
		if (PlayerPrefs.GetInt ("FIRSTREWARDDISPLAYL2") == 0 && ScoreKeeper.score >= 14) {
			levelunlockreward.SetActive (true);
			PlayerPrefs.SetInt ("FIRSTREWARDDISPLAYL2", 1);
		}
		
		if (PlayerPrefs.GetInt ("FIRSTREWARDDISPLAYL3") == 0 && ScoreKeeper.score >= 21) {
			levelunlockreward.SetActive (true);
			PlayerPrefs.SetInt ("FIRSTREWARDDISPLAYL3", 1);
		}
		
		if (PlayerPrefs.GetInt ("FIRSTREWARDDISPLAYL4") == 0 && ScoreKeeper.score >= 28) {
			levelunlockreward.SetActive (true);
			PlayerPrefs.SetInt ("FIRSTREWARDDISPLAYL4", 1);
		}
		
		if (PlayerPrefs.GetInt ("FIRSTREWARDDISPLAYL5") == 0 && ScoreKeeper.score >= 35) {
			levelunlockreward.SetActive (true);
			PlayerPrefs.SetInt ("FIRSTREWARDDISPLAYL5", 1);
		}
		
		if (PlayerPrefs.GetInt ("FIRSTREWARDDISPLAYL6") == 0 && ScoreKeeper.score >= 40) {
			levelunlockreward.SetActive (true);
			PlayerPrefs.SetInt ("FIRSTREWARDDISPLAYL6", 1);
		}
		
		if (PlayerPrefs.GetInt ("FIRSTREWARDDISPLAYL7") == 0 && ScoreKeeper.score >= 45) {
			levelunlockreward.SetActive (true);
			PlayerPrefs.SetInt ("FIRSTREWARDDISPLAYL7", 1);
		}
		
		if (PlayerPrefs.GetInt ("FIRSTREWARDDISPLAYL8") == 0 && ScoreKeeper.score >= 50) {
			levelunlockreward.SetActive (true);
			PlayerPrefs.SetInt ("FIRSTREWARDDISPLAYL8", 1);
		}
		
		if (PlayerPrefs.GetInt ("FIRSTREWARDDISPLAYL9") == 0 && ScoreKeeper.score >= 55) {
			levelunlockreward.SetActive (true);
			PlayerPrefs.SetInt ("FIRSTREWARDDISPLAYL9", 1);
		}
	}
	
	private void Update () {
		if (Input.GetKeyDown (KeyCode.Escape)) {
			Application.LoadLevel ("LevelSelector");
		}
		// Refreshed every frame rather than once, so the slider and text follow the static field.
		LevelProgress.value = level6score;
		solved.text = level6score.ToString ();
	}
}
