/*
 * Sets up the index screen for puzzles p91 to p100. Awake loads "SCOREL10" and hides the question
 * image of each solved puzzle. Start shows the unlock reward once for each overall-score
 * threshold. Update returns to "LevelSelector" on the back key and mirrors the score into the
 * slider and the solved text.
 */
using UnityEngine;
using UnityEngine.UI;


public class IndexController10 : MonoBehaviour
{
	
	public GameObject[] questionimage;
	public Slider LevelProgress;
	/// <summary>
	/// Static and set only in Awake; Update reads it every frame to drive the slider and the text.
	/// </summary>
	public static int level10score;
	public Text solved;
	public GameObject levelunlockreward;
	
	// Use this for initialization
	void Awake ()
	{
	
		level10score=PlayerPrefs.GetInt("SCOREL10");
		if(PlayerPrefs.GetInt("p91")==1)
		{
			// Index 0 matches p91 and index 9 matches p100, so the array needs at least ten
			// entries.
			questionimage[0].SetActive(false);
		}
		if(PlayerPrefs.GetInt("p92")==1)
		{
			questionimage[1].SetActive(false);
		}
		if(PlayerPrefs.GetInt("p93")==1)
		{
			questionimage[2].SetActive(false);
		}
		if(PlayerPrefs.GetInt("p94")==1)
		{
			questionimage[3].SetActive(false);
		}
		if(PlayerPrefs.GetInt("p95")==1)
		{
			questionimage[4].SetActive(false);
		}
		
		if(PlayerPrefs.GetInt("p96")==1)
		{
			questionimage[5].SetActive(false);
		}
		if(PlayerPrefs.GetInt("p97")==1)
		{
			questionimage[6].SetActive(false);
		}
		if(PlayerPrefs.GetInt("p98")==1)
		{
			questionimage[7].SetActive(false);
		}
		if(PlayerPrefs.GetInt("p99")==1)
		{
			questionimage[8].SetActive(false);
		}
		if(PlayerPrefs.GetInt("p100")==1)
		{
			questionimage[9].SetActive(false);
		}
	

	
	}
	
	void Start()
	{
	
		// Checks start at the second reward; the first one depends on a first-group score that
		// this screen does not read. Every threshold uses ScoreKeeper.score.
		if(PlayerPrefs.GetInt("FIRSTREWARDDISPLAYL2")==0 && ScoreKeeper.score>=14)
		{
			levelunlockreward.SetActive(true);
			PlayerPrefs.SetInt("FIRSTREWARDDISPLAYL2",1);
		}
		if(PlayerPrefs.GetInt("FIRSTREWARDDISPLAYL3")==0 && ScoreKeeper.score>=21)
		{
			levelunlockreward.SetActive(true);
			PlayerPrefs.SetInt("FIRSTREWARDDISPLAYL3",1);
		}
		if(PlayerPrefs.GetInt("FIRSTREWARDDISPLAYL4")==0 && ScoreKeeper.score>=28)
		{
			levelunlockreward.SetActive(true);
			PlayerPrefs.SetInt("FIRSTREWARDDISPLAYL4",1);
		}
		if(PlayerPrefs.GetInt("FIRSTREWARDDISPLAYL5")==0 && ScoreKeeper.score>=35)
		{
			levelunlockreward.SetActive(true);
			PlayerPrefs.SetInt("FIRSTREWARDDISPLAYL5",1);
		}
		// From the sixth reward on, the thresholds rise by 5 instead of 7, so a score of 42 passes
		// 40 but not 45.
		if(PlayerPrefs.GetInt("FIRSTREWARDDISPLAYL6")==0 && ScoreKeeper.score>=40)
		{
			levelunlockreward.SetActive(true);
			PlayerPrefs.SetInt("FIRSTREWARDDISPLAYL6",1);
		}
		if(PlayerPrefs.GetInt("FIRSTREWARDDISPLAYL7")==0 && ScoreKeeper.score>=45)
		{
			levelunlockreward.SetActive(true);
			PlayerPrefs.SetInt("FIRSTREWARDDISPLAYL7",1);
		}
		if(PlayerPrefs.GetInt("FIRSTREWARDDISPLAYL8")==0 && ScoreKeeper.score>=50)
		{
			levelunlockreward.SetActive(true);
			PlayerPrefs.SetInt("FIRSTREWARDDISPLAYL8",1);
		}
		if(PlayerPrefs.GetInt("FIRSTREWARDDISPLAYL9")==0 && ScoreKeeper.score>=55)
		{
			levelunlockreward.SetActive(true);
			PlayerPrefs.SetInt("FIRSTREWARDDISPLAYL9",1);
		}
	}
	
	void Update()
	{

		if(Input.GetKeyDown(KeyCode.Escape))
		{
			// Goes back to the scene named "LevelSelector" instead of using the build index.
			Application.LoadLevel("LevelSelector");
		}

		LevelProgress.value=level10score;
		solved.text=level10score.ToString();
		
	}
}
