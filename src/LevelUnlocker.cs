/*
 * Runs the level-select screen. Start copies the saved SCORE into ScoreKeeper.score. Every frame
 * it shows an award object for each level whose SCOREL value equals 10, and swaps locked buttons
 * for unlocked ones at score thresholds 7, 14, 21, 28, 35, 40, 45, 50 and 55. Pressing Escape
 * loads the previous scene index.
 */
using UnityEngine;

public class LevelUnlocker : MonoBehaviour {

	/// <summary>
	/// Index i corresponds to threshold i in the checks below, so both arrays need at least 9
	/// entries. Entry 8 must also carry an AudioSource.
	/// </summary>
	public GameObject[] lockedbuttonarray;
	public GameObject[] unlockedbuttonarray;

	/// <summary>
	/// Index i shows the award for level i+1, so the array needs at least 10 entries.
	/// </summary>
	public GameObject[] oscar;

	void Start()
	{

		ScoreKeeper.score = PlayerPrefs.GetInt ("SCORE");
	}

	void Update()
	{
		lockedbuttonarray [8].GetComponent<AudioSource> ().volume = PlayerPrefs.GetFloat ("Volume");

		if (Input.GetKeyDown(KeyCode.Escape)) {
			// Goes back by scene index, so this screen must come directly after the scene it
			// returns to in the build order.
			Application.LoadLevel (Application.loadedLevel - 1);
		}

		if (PlayerPrefs.GetInt ("SCOREL1") == 10)
			oscar [0].SetActive (true);
		if (PlayerPrefs.GetInt ("SCOREL2") == 10)
			oscar [1].SetActive (true);
		if (PlayerPrefs.GetInt ("SCOREL3") == 10)
			oscar [2].SetActive (true);
		if (PlayerPrefs.GetInt ("SCOREL4") == 10)
			oscar [3].SetActive (true);
		if (PlayerPrefs.GetInt ("SCOREL5") == 10)
			oscar [4].SetActive (true);
		if (PlayerPrefs.GetInt ("SCOREL6") == 10)
			oscar [5].SetActive (true);
		if (PlayerPrefs.GetInt ("SCOREL7") == 10)
			oscar [6].SetActive (true);
		if (PlayerPrefs.GetInt ("SCOREL8") == 10)
			oscar [7].SetActive (true);
		if (PlayerPrefs.GetInt ("SCOREL9") == 10)
			oscar [8].SetActive (true);
		if (PlayerPrefs.GetInt ("SCOREL10") == 10)
			oscar [9].SetActive (true);

		// The checks build on one another. A score of 30 passes the first four thresholds and
		// unlocks indices 0 to 3. Nothing here re-locks a button once it has been swapped.
		if(ScoreKeeper.score >=  7) {
			lockedbuttonarray [0].SetActive(false);
			unlockedbuttonarray [0].SetActive(true);
		}

		if(ScoreKeeper.score >=  14){
			lockedbuttonarray [1].SetActive(false);
			unlockedbuttonarray [1].SetActive(true);
		}
		if(ScoreKeeper.score >=  21){
			lockedbuttonarray [2].SetActive(false);
			unlockedbuttonarray [2].SetActive(true);
		}
		if(ScoreKeeper.score >=  28){
			lockedbuttonarray [3].SetActive(false);
			unlockedbuttonarray [3].SetActive(true);
		}
		if(ScoreKeeper.score >=  35){
			lockedbuttonarray [4].SetActive(false);
			unlockedbuttonarray [4].SetActive(true);
		}
		if(ScoreKeeper.score >=  40){
			lockedbuttonarray [5].SetActive(false);
			unlockedbuttonarray [5].SetActive(true);
		}
		if(ScoreKeeper.score >=  45){
			lockedbuttonarray [6].SetActive(false);
			unlockedbuttonarray [6].SetActive(true);
		}
		if(ScoreKeeper.score >=  50){
			lockedbuttonarray [7].SetActive(false);
			unlockedbuttonarray [7].SetActive(true);
		}
		if(ScoreKeeper.score >=  55){
			lockedbuttonarray [8].SetActive(false);
			unlockedbuttonarray [8].SetActive(true);
		}
	}
	
}
