/*
 * Sets up the index screen for puzzles p21 to p30. Awake loads "SCOREL3" and hides the question
 * image of each solved puzzle. Start shows the unlock reward once for each crossed threshold of
 * ScoreKeeper.score. Update handles the back key and mirrors the score into the slider and the
 * solved text.
 */
using UnityEngine;
using UnityEngine.UI;


public class IndexController3 : MonoBehaviour
{
	
	public GameObject[] questionimage;
	public Slider LevelProgress;
	/// <summary>
	/// Read from "SCOREL3" only in Awake; Update redraws the slider and the text from it every
	/// frame.
	/// </summary>
	public static int level3score;
	public Text solved;
	public GameObject levelunlockreward;
	
	// Use this for initialization
	void Awake ()
	{
	
		level3score=PlayerPrefs.GetInt("SCOREL3");
		if(PlayerPrefs.GetInt("p21")==1)
		{
			// Entry i matches puzzle p(21+i), so the array needs at least ten entries.
			questionimage[0].SetActive(false);
		}
		if(PlayerPrefs.GetInt("p22")==1)
		{
			questionimage[1].SetActive(false);
		}
		if(PlayerPrefs.GetInt("p23")==1)
		{
			questionimage[2].SetActive(false);
		}
		if(PlayerPrefs.GetInt("p24")==1)
		{
			questionimage[3].SetActive(false);
		}
		if(PlayerPrefs.GetInt("p25")==1)
		{
			questionimage[4].SetActive(false);
		}
		
		if(PlayerPrefs.GetInt("p26")==1)
		{
			questionimage[5].SetActive(false);
		}
		if(PlayerPrefs.GetInt("p27")==1)
		{
			questionimage[6].SetActive(false);
		}
		if(PlayerPrefs.GetInt("p28")==1)
		{
			questionimage[7].SetActive(false);
		}
		if(PlayerPrefs.GetInt("p29")==1)
		{
			questionimage[8].SetActive(false);
		}
		if(PlayerPrefs.GetInt("p30")==1)
		{
			questionimage[9].SetActive(false);
		}
	

	
	}
	
	void Start()
	{
	
		// Each reward flag moves from 0 to 1 the first time its threshold is met, so the reward
		// shows once per threshold; a score of 30 triggers the 14, 21 and 28 checks together.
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
		// From the sixth threshold on, the step narrows from 7 to 5.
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
			
			// Back goes to the scene named "LevelSelector".
			Application.LoadLevel("LevelSelector");
		}
		LevelProgress.value=level3score;
		solved.text=level3score.ToString();
		
	}
}
