/*
 * Holds the global score, loading SCORE at Start and writing it back every frame so that changes
 * made elsewhere persist.
 */
using UnityEngine;

public class ScoreKeeper : MonoBehaviour {

	public static int score;
	void Start()
	{
		score = PlayerPrefs.GetInt ("SCORE");
	}

	void Update()
	{
		PlayerPrefs.SetInt ("SCORE", score);
	}


}
