/*
 * Starts Unity Ads, moves scene 0 on to the "_Start" scene after 3 seconds, sets
 * HintController.maxHint from the score, and offers scene-loading and quit handlers.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class LevelManager : MonoBehaviour {

	void Awake()
	{
		Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID",true);

		if (Application.loadedLevel == 0)
			Invoke("LoadStart", 3f);
	}

	void Start()
	{

		// The budget grows by 2 at each score tier, and the thresholds match those in
		// LevelUnlocker. For example, a score of 30 falls in 28 to 34 and gives 28. A negative
		// score matches no tier and leaves maxHint unchanged.
		if(ScoreKeeper.score >=   0 && ScoreKeeper.score < 7) HintController.maxHint = 20;
		if(ScoreKeeper.score >=   7 && ScoreKeeper.score < 14) HintController.maxHint = 22;
		if(ScoreKeeper.score >=  14 && ScoreKeeper.score < 21) HintController.maxHint = 24;
		if(ScoreKeeper.score >=  21 && ScoreKeeper.score < 28) HintController.maxHint = 26;
		if(ScoreKeeper.score >=  28 && ScoreKeeper.score < 35) HintController.maxHint = 28;
		if(ScoreKeeper.score >=  35 && ScoreKeeper.score < 40) HintController.maxHint = 30;
		if(ScoreKeeper.score >=  40 && ScoreKeeper.score < 45) HintController.maxHint = 32;
		if(ScoreKeeper.score >=  45 && ScoreKeeper.score < 50) HintController.maxHint = 34;
		if(ScoreKeeper.score >=  50 && ScoreKeeper.score < 55) HintController.maxHint = 36;
		if(ScoreKeeper.score >=  55 ) HintController.maxHint = 38;
	}

	void Update()
	{
		Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID",true);

	}

	void LoadStart(){
		Application.LoadLevel("_Start");
	}

	/// <summary>
	/// Loads a scene by name. It is public so UI buttons can pass the scene name.
	/// </summary>
	public void LevelLoader (string level) {
		Application.LoadLevel (level);
	}

	public void Quit () {
		Application.Quit ();
	}
}
