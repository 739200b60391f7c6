/*
 * Runs the index screen for one block of ten puzzles. Awake loads the block's saved score and
 * hides every question image already marked solved. Start shows a reward panel for each
 * overall-score milestone not yet recorded. Update handles Escape and copies the block score into
 * the slider and counter. The milestone flags are shared keys, so whichever index scene first
 * reaches a milestone records it.
 */
using UnityEngine;
using UnityEngine.UI;

public class IndexController4 : MonoBehaviour {
	#region HOUSE KEEPING
	/// <summary>
	/// Needs at least ten entries. Entry i is hidden when key p(31+i) is 1, so p35 hides entry 4.
	/// </summary>
	public GameObject[] questionimage;
	public Slider LevelProgress;
	public static int level4score;
	public Text solved;
	public GameObject levelunlockreward;
	#endregion

	private void Awake(){
		// A missing key reads as 0, so a fresh install starts this block at zero.
		level4score = PlayerPrefs.GetInt ("SCOREL4");
		
		if (PlayerPrefs.GetInt ("p31") == 1) {
			questionimage [0].SetActive (false);
		}
		
		if (PlayerPrefs.GetInt ("p32") == 1) {
			questionimage [1].SetActive (false);
		}
		
		if (PlayerPrefs.GetInt ("p33") == 1) {
			questionimage [2].SetActive (false);
		}
		
		if (PlayerPrefs.GetInt ("p34") == 1) {
			questionimage [3].SetActive (false);
		}
		
		if (PlayerPrefs.GetInt ("p35") == 1) {
			questionimage [4].SetActive (false);
		}
		
		if (PlayerPrefs.GetInt ("p36") == 1) {
			questionimage [5].SetActive (false);
		}
		
		if (PlayerPrefs.GetInt ("p37") == 1) {
			questionimage [6].SetActive (false);
		}
		
		if (PlayerPrefs.GetInt ("p38") == 1) {
			questionimage [7].SetActive (false);
		}
		
		if (PlayerPrefs.GetInt ("p39") == 1) {
			questionimage [8].SetActive (false);
		}
		
		if (PlayerPrefs.GetInt ("p40") == 1) {
			questionimage [9].SetActive (false);
		}
	}
	
	private void Start(){
		// Each milestone is checked on its own. With a score of 30 and no flags saved, the L2, L3
		// and L4 checks all pass in one call: three flags are written and the single panel is
		// simply activated.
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
		// Written every frame, so a change made elsewhere to the static score shows up on the next
		// frame.
		LevelProgress.value = level4score;
		solved.text = level4score.ToString ();
	}
}
