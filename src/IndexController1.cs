/*
 * Sets up the index screen for puzzles p1 to p10. Awake loads the saved group score and hides the
 * question image of each puzzle marked solved. Start shows a level-unlock reward once for each
 * threshold crossed. Update handles the back key and keeps the progress slider and the solved text
 * on the score.
 */
using UnityEngine;
using UnityEngine.UI;


public class IndexController1 : MonoBehaviour
{
	
	public GameObject[] questionimage;
	public Slider LevelProgress;
	/// <summary>
	/// Static and loaded from "SCOREL1" only in Awake; Update redraws from it every frame, so a
	/// change made by any other code shows at once.
	/// </summary>
	public static int level1score;
	public Text solved;
	public GameObject levelunlockreward;
	
	// Use this for initialization
	void Awake ()
	{
	
		level1score=PlayerPrefs.GetInt("SCOREL1");
		if(PlayerPrefs.GetInt("p1")==1)
		{
			// questionimage needs at least ten entries in order; index i stands for puzzle p(i+1).
			questionimage[0].SetActive(false);
		}
		if(PlayerPrefs.GetInt("p2")==1)
		{
			questionimage[1].SetActive(false);
		}
		if(PlayerPrefs.GetInt("p3")==1)
		{
			questionimage[2].SetActive(false);
		}
		if(PlayerPrefs.GetInt("p4")==1)
		{
			questionimage[3].SetActive(false);
		}
		if(PlayerPrefs.GetInt("p5")==1)
		{
			questionimage[4].SetActive(false);
		}
		
		if(PlayerPrefs.GetInt("p6")==1)
		{
			questionimage[5].SetActive(false);
		}
		if(PlayerPrefs.GetInt("p7")==1)
		{
			questionimage[6].SetActive(false);
		}
		if(PlayerPrefs.GetInt("p8")==1)
		{
			questionimage[7].SetActive(false);
		}
		if(PlayerPrefs.GetInt("p9")==1)
			{
			questionimage[8].SetActive(false);
		}
			if(PlayerPrefs.GetInt("p10")==1)
			{
			questionimage[9].SetActive(false);
				}
	

	
	}
	
	void Start()
	{
		// Each threshold fires only once, because its flag is set to 1 when it is shown; several
		// can fire in one Start, all activating the same object. This first check uses
		// level1score, while the later ones use ScoreKeeper.score.
		if(PlayerPrefs.GetInt("FIRSTREWARDDISPLAYL1")==0 && level1score>=7)
		{
			levelunlockreward.SetActive(true);
			PlayerPrefs.SetInt("FIRSTREWARDDISPLAYL1",1);
		}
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
		// From here the thresholds step by 5 instead of 7.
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
			// Back goes to the scene one build index earlier, not to a named scene.
			Application.LoadLevel(Application.loadedLevel-1);
		}
		LevelProgress.value=level1score;
		solved.text=level1score.ToString();
		
	}
}
