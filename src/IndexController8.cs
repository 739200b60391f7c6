/*
 * Runs the index for puzzles p71 to p80. Awake copies the saved block score into a static field
 * and turns off the image of each puzzle whose saved flag is 1. Start activates the one reward
 * panel whenever the overall score has passed a milestone not yet flagged, and persists that flag.
 * Update loads the level selector on Escape and pushes the block score into the slider and counter
 * each frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class IndexController8 : MonoBehaviour {

	#region HOUSE KEEPING
	/// <summary>
	/// Ten or more entries are required. Entry index equals key number minus 71, so p80 maps to
	/// entry 9.
	/// </summary>
	public GameObject[] questionimage;
	public Slider LevelProgress;
	public static int level8score;
	public Text solved;
	public GameObject levelunlockreward;
	#endregion
	
	private void Awake(){
		// Reads as 0 when this block has never been scored.
		level8score = PlayerPrefs.GetInt ("SCOREL8");
		
		if (PlayerPrefs.GetInt ("p71") == 1) {
			questionimage [0].SetActive (false);
		}
		
		if (PlayerPrefs.GetInt ("p72") == 1) {
			questionimage [1].SetActive (false);
		}
		
		if (PlayerPrefs.GetInt ("p73") == 1) {
			questionimage [2].SetActive (false);
		}
		
		if (PlayerPrefs.GetInt ("p74") == 1) {
			questionimage [3].SetActive (false);
		}
		
		if (PlayerPrefs.GetInt ("p75") == 1) {
			questionimage [4].SetActive (false);
		}
		
		if (PlayerPrefs.GetInt ("p76") == 1) {
			questionimage [5].SetActive (false);
		}
		
		if (PlayerPrefs.GetInt ("p77") == 1) {
			questionimage [6].SetActive (false);
		}
		
		if (PlayerPrefs.GetInt ("p78") == 1) {
			questionimage [7].SetActive (false);
		}
		
		if (PlayerPrefs.GetInt ("p79") == 1) {
			questionimage [8].SetActive (false);
		}
		
		if (PlayerPrefs.GetInt ("p80") == 1) {
			questionimage [9].SetActive (false);
		}
	}
	
	private void Start(){
		// A score of 55 with no flags saved satisfies all eight checks, L2 through L9. All eight
		// flags are saved in one pass, and later starts show nothing.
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
		// The slider keeps the value inside its configured range, while the text shows the score
		// as is.
		LevelProgress.value = level8score;
		solved.text = level8score.ToString ();
	}
}
