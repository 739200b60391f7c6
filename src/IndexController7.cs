/*
 * Index screen for puzzles p61 to p70. It restores the block score from saved preferences and
 * hides the images of puzzles marked solved. It then shows the reward panel once for each
 * overall-score milestone newly reached, and saves a flag so the panel stays hidden on later
 * visits. Update sends Escape back to the level selector and mirrors the block score onto the
 * progress widgets. The milestone flags are common to every index scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class IndexController7 : MonoBehaviour {
	#region HOUSE KEEPING
	/// <summary>
	/// Expects ten or more objects. Key p(61+i) equal to 1 hides element i, for example p64 and
	/// element 3.
	/// </summary>
	public GameObject[] questionimage;
	public Slider LevelProgress;
	public static int level7score;
	public Text solved; 
	public GameObject levelunlockreward;
	#endregion

	private void Awake(){
		// A static field, so other scripts read the value loaded here.
		level7score = PlayerPrefs.GetInt ("SCOREL7");
		
		if (PlayerPrefs.GetInt ("p61") == 1) {
			questionimage [0].SetActive (false);
		}
		
		if (PlayerPrefs.GetInt ("p62") == 1) {
			questionimage [1].SetActive (false);
		}
		
		if (PlayerPrefs.GetInt ("p63") == 1) {
			questionimage [2].SetActive (false);
		}
		
		if (PlayerPrefs.GetInt ("p64") == 1) {
			questionimage [3].SetActive (false);
		}
		
		if (PlayerPrefs.GetInt ("p65") == 1) {
			questionimage [4].SetActive (false);
		}
		
		if (PlayerPrefs.GetInt ("p66") == 1) {
			questionimage [5].SetActive (false);
		}
		
		if (PlayerPrefs.GetInt ("p67") == 1) {
			questionimage [6].SetActive (false);
		}
		
		if (PlayerPrefs.GetInt ("p68") == 1) {
			questionimage [7].SetActive (false);
		}
		
		if (PlayerPrefs.GetInt ("p69") == 1) {
			questionimage [8].SetActive (false);
		}
		
		if (PlayerPrefs.GetInt ("p70") == 1) {
			questionimage [9].SetActive (false);
		}
	}
	
	private void Start(){
		// All eight milestone checks run in every Start, even after one has already shown the
		// panel. Already-saved flags make later visits skip every check whose milestone has been
		// recorded.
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
		// Repeated each frame, so any write to the static score appears without reloading the
		// scene.
		LevelProgress.value = level7score;
		solved.text = level7score.ToString ();
	}
}
