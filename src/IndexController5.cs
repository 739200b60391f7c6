/*
 * Shows progress for puzzles p41 to p50. Awake reads the stored block score and hides the images
 * of solved puzzles. Start raises the shared reward panel the first time the overall score crosses
 * each milestone and marks that milestone as seen. Update returns to the level selector on Escape
 * and refreshes the progress display. Awake's load runs before the first Update, so the display
 * never starts from an unloaded value.
 */
using UnityEngine;
using UnityEngine.UI;

public class IndexController5 : MonoBehaviour {
	#region HOUSE KEEPING
	/// <summary>
	/// At least ten slots are needed. Key p(41+i) controls slot i, for example p47 and slot 6.
	/// </summary>
	public GameObject[] questionimage;
	public Slider LevelProgress;
	public static int level5score;
	public Text solved; 
	public GameObject levelunlockreward;
	#endregion

	private void Awake(){
		// Read once per scene load; Update only reads this field afterwards.
		level5score = PlayerPrefs.GetInt ("SCOREL5");
		
		if (PlayerPrefs.GetInt ("p41") == 1) {
			questionimage [0].SetActive (false);
		}
		
		if (PlayerPrefs.GetInt ("p42") == 1) {
			questionimage [1].SetActive (false);
		}
		
		if (PlayerPrefs.GetInt ("p43") == 1) {
			questionimage [2].SetActive (false);
		}
		
		if (PlayerPrefs.GetInt ("p44") == 1) {
			questionimage [3].SetActive (false);
		}
		
		if (PlayerPrefs.GetInt ("p45") == 1) {
			questionimage [4].SetActive (false);
		}
		
		if (PlayerPrefs.GetInt ("p46") == 1) {
			questionimage [5].SetActive (false);
		}
		
		if (PlayerPrefs.GetInt ("p47") == 1) {
			questionimage [6].SetActive (false);
		}
		
		if (PlayerPrefs.GetInt ("p48") == 1) {
			questionimage [7].SetActive (false);
		}
		
		if (PlayerPrefs.GetInt ("p49") == 1) {
			questionimage [8].SetActive (false);
		}
		
		if (PlayerPrefs.GetInt ("p50") == 1) {
			questionimage [9].SetActive (false);
		}
	}
	
	private void Start(){
		// Thresholds use >=, so a score of exactly 14 passes this check while 13 passes none.
		// Setting the flag to 1 stops the panel from reappearing for this milestone in any index
		// scene.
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
		// The slider clamps the value to its own minimum and maximum, while the text shows the raw
		// number.
		LevelProgress.value = level5score;
		solved.text = level5score.ToString ();
	}
}
