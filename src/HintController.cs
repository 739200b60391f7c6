/*
 * Drives the hint button and hint panel in each level scene (scene indices 4 to 13) against one
 * persisted hint budget shared by all levels. Each scene index minus 3 picks that level's
 * PlayerPrefs keys: one marks that a hint was already taken there, the other is read as the
 * level's solved flag. HINTCOUNTER counts hints spent across all levels, and the static maxHint
 * sets the budget, which LevelManager.Start chooses by score. Awake picks which button shows and
 * Update keeps the remaining-count text current. GiveHint opens a new hint only while budget
 * remains, and calls AdManager.ShowAdForHint once the budget is spent; reopening a hint already
 * taken on that level costs nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class HintController : MonoBehaviour {

	/// <summary>
	/// In-memory copy of the persisted HINTCOUNTER value. Awake, Update and GiveHint refresh or
	/// write it, and it is static, so every instance shares it.
	/// </summary>
	public static int hintcounter;

	/// <summary>
	/// Total hints allowed across all levels. It is static, so it keeps the last value assigned by
	/// LevelManager.Start or by Awake below.
	/// </summary>
	public static int maxHint;

	public GameObject Hintpanel;

	public GameObject hintButtonYellow;
	public GameObject hintButtonWhite;

	public GameObject admanager;

	public GameObject hintwithoutads;

	public Text text;

	public GameObject hintads;

	string solvedKey;
	string hintKey;

	void Awake()
	{
		// A hint was already taken on this level, so the free button replaces the white one. Scene
		// 4 maps to P1, and each later scene to the next key, through scene 13 and P10.
		if (Application.loadedLevel == 4 && PlayerPrefs.GetInt ("P1CLICK1") == 1) {
			hintButtonWhite.SetActive (false);
			hintwithoutads.SetActive (true);

		}

		if (Application.loadedLevel == 5 && PlayerPrefs.GetInt ("P2CLICK1") == 1) {
			hintButtonWhite.SetActive (false);
			hintwithoutads.SetActive (true);
		}

		if (Application.loadedLevel == 6 && PlayerPrefs.GetInt ("P3CLICK1") == 1) {
			hintButtonWhite.SetActive (false);
			hintwithoutads.SetActive (true);
		}

		if (Application.loadedLevel == 7 && PlayerPrefs.GetInt ("P4CLICK1") == 1) {
			hintButtonWhite.SetActive (false);
			hintwithoutads.SetActive (true);
		}

		if (Application.loadedLevel == 8 && PlayerPrefs.GetInt ("P5CLICK1") == 1) {
			hintButtonWhite.SetActive (false);
			hintwithoutads.SetActive (true);
		}

		if (Application.loadedLevel == 9 && PlayerPrefs.GetInt ("P6CLICK1") == 1) {
			hintButtonWhite.SetActive (false);
			hintwithoutads.SetActive (true);
		}

		if (Application.loadedLevel == 10 && PlayerPrefs.GetInt ("P7CLICK1") == 1) {
			hintButtonWhite.SetActive (false);
			hintwithoutads.SetActive (true);
		}

		if (Application.loadedLevel == 11 && PlayerPrefs.GetInt ("P8CLICK1") == 1) {
			hintButtonWhite.SetActive (false);
			hintwithoutads.SetActive (true);
		}

		if (Application.loadedLevel == 12 && PlayerPrefs.GetInt ("P9CLICK1") == 1) {
			hintButtonWhite.SetActive (false);
			hintwithoutads.SetActive (true);
		}

		if (Application.loadedLevel == 13 && PlayerPrefs.GetInt ("P10CLICK1") == 1) {
			hintButtonWhite.SetActive (false);
			hintwithoutads.SetActive (true);
		}
		
		// Awake runs before any Start in the scene, so maxHint still holds the value it was given
		// earlier. A score of exactly 7 sets the 22 that LevelManager.Start would also choose.
		if (ScoreKeeper.score == 7)
			maxHint = 22;
	
		// For example, scene 6 gives solvedKey "p3" and hintKey "P3CLICK1".
		solvedKey = "p" + (Application.loadedLevel - 3).ToString ();
		hintKey = "P" + (Application.loadedLevel - 3).ToString () + "CLICK1";
		
		hintcounter = PlayerPrefs.GetInt ("HINTCOUNTER");

		// The budget is spent, the level is unsolved and no hint was taken here, so only the ad
		// button offers a hint.
		if (hintcounter == maxHint && PlayerPrefs.GetInt (solvedKey) != 1 && PlayerPrefs.GetInt (hintKey) != 1) {
			hintButtonWhite.SetActive (false);
			hintads.SetActive (true);
		}

		// The budget is spent but this level's hint was already taken, so the free button stays
		// and the ad button is hidden.
		if (hintcounter == maxHint && PlayerPrefs.GetInt (solvedKey) != 1 && PlayerPrefs.GetInt (hintKey) == 1) {
			hintButtonWhite.SetActive (false);
			hintads.SetActive (false);
			hintwithoutads.SetActive (true);
		
		}

		// Hints left. With maxHint 20 and HINTCOUNTER 5, this shows "15".
		text.text = (maxHint - hintcounter).ToString ();
	
	}

	void Update()
	{
		// Reapplies the stored volume every frame, so changes made through the sound toggle take
		// effect here.
		gameObject.GetComponent<AudioSource>().volume = PlayerPrefs.GetFloat ("Volume");


		// The counter is reread every frame, so a change written to PlayerPrefs elsewhere shows up
		// in the text and in the ad-button check below.
		hintcounter = PlayerPrefs.GetInt ("HINTCOUNTER");

		text.text = (maxHint - hintcounter).ToString ();

		if (hintcounter == maxHint && PlayerPrefs.GetInt (solvedKey) != 1 && PlayerPrefs.GetInt (hintKey) != 1) {
			hintButtonWhite.SetActive (false);
			hintads.SetActive (true);

		}
	}

	/// <summary>
	/// Handler for the hint button. Each block below matches one scene index (4 to 13) to its
	/// per-level key.
	/// </summary>
	public void GiveHint()
	{
		// FOR LEVEL 1
		if (Application.loadedLevel == 4) {
			// A key of 0 means no hint has been taken on this level yet, so opening one will spend
			// budget.
			if(PlayerPrefs.GetInt("P1CLICK1") == 0) {
				
				if(hintcounter == maxHint)
				{
					// The budget is used up, so the ad is shown and neither the counter nor the
					// key changes.
					admanager.GetComponent<AdManager>().ShowAdForHint();
					
					
				}
				
				else {
					// The panel opens before the counter rises, so FinallyGiveHint still sees the
					// counter below maxHint and hides the white button. The key is then set so
					// that later presses go to the free branch.
					FinallyGiveHint ();
					PlayerPrefs.SetInt ("P1CLICK1" , 1);
					hintcounter++;
					PlayerPrefs.SetInt ("HINTCOUNTER" , hintcounter);
				}
			}
			else {
				// The hint was already paid for on this level, so it opens again without being
				// charged.
				FinallyGiveHint ();
			}
		}
		// FOR LEVEL 2

		if (Application.loadedLevel == 5) {
			if(PlayerPrefs.GetInt("P2CLICK1") == 0) {
				
				if(hintcounter == maxHint)
				{
					admanager.GetComponent<AdManager>().ShowAdForHint();
					
					
				}
				
				else  {
					FinallyGiveHint ();
					PlayerPrefs.SetInt ("P2CLICK1" , 1);
					hintcounter++;
					PlayerPrefs.SetInt ("HINTCOUNTER" , hintcounter);
				}
			}
			else {
				FinallyGiveHint ();
			}
		}
		
		// FOR LEVEL 3
		
		if (Application.loadedLevel == 6) {
			if(PlayerPrefs.GetInt("P3CLICK1") == 0) {
				
				if(hintcounter == maxHint)
				{
					admanager.GetComponent<AdManager>().ShowAdForHint();
					
					
				}
				
				else {
					FinallyGiveHint ();
					PlayerPrefs.SetInt ("P3CLICK1" , 1);
					hintcounter++;
					PlayerPrefs.SetInt ("HINTCOUNTER" , hintcounter);
				}
			}
			else {
				FinallyGiveHint ();
			}
		}
		// FOR LEVEL 4
		
		if (Application.loadedLevel == 7) {
			if(PlayerPrefs.GetInt("P4CLICK1") == 0) {
				
				if(hintcounter == maxHint)
				{
					admanager.GetComponent<AdManager>().ShowAdForHint();
					
					
				}
				
				else  {
					FinallyGiveHint ();
					PlayerPrefs.SetInt ("P4CLICK1" , 1);
					hintcounter++;
					PlayerPrefs.SetInt ("HINTCOUNTER" , hintcounter);
				}
			}
			
			else {
				FinallyGiveHint ();
			}
		}
		
		// FOR LEVEL 5
		if (Application.loadedLevel == 8) {
			if(PlayerPrefs.GetInt("P5CLICK1") == 0) {
				
				if(hintcounter == maxHint)
				{
					admanager.GetComponent<AdManager>().ShowAdForHint();
					
					
				}
				
				else {
					FinallyGiveHint ();
					PlayerPrefs.SetInt ("P5CLICK1" , 1);
					hintcounter++;
					PlayerPrefs.SetInt ("HINTCOUNTER" , hintcounter);
				}
			}
			else {
				FinallyGiveHint ();
			}
		}
		
		if (Application.loadedLevel == 9) {
			if(PlayerPrefs.GetInt("P6CLICK1") == 0) {
				
				if(hintcounter == maxHint)
				{
					admanager.GetComponent<AdManager>().ShowAdForHint();
					
					
				}
				
				else  {
					FinallyGiveHint ();
					PlayerPrefs.SetInt ("P6CLICK1" , 1);
					hintcounter++;
					PlayerPrefs.SetInt ("HINTCOUNTER" , hintcounter);
				}
			}
			
			else {
				FinallyGiveHint ();
			}
		}
		
		if (Application.loadedLevel == 10) {
			if(PlayerPrefs.GetInt("P7CLICK1") == 0) {
				
				if(hintcounter == maxHint)
				{
					admanager.GetComponent<AdManager>().ShowAdForHint();
					
					
				}
				
				else { 
					FinallyGiveHint ();
					PlayerPrefs.SetInt ("P7CLICK1" , 1);
					hintcounter++;
					PlayerPrefs.SetInt ("HINTCOUNTER" , hintcounter);
				}
			}
			
			else {
				FinallyGiveHint ();
			}
		}
		
		if (Application.loadedLevel == 11) {
			if(PlayerPrefs.GetInt("P8CLICK1") == 0) {
				
				if(hintcounter == maxHint)
				{
					admanager.GetComponent<AdManager>().ShowAdForHint();
					
					
				}
				
				else {
					FinallyGiveHint ();
					PlayerPrefs.SetInt ("P8CLICK1" , 1);
					hintcounter++;
					PlayerPrefs.SetInt ("HINTCOUNTER" , hintcounter);
				}
			}
			
			else {
				FinallyGiveHint ();
			}
		}

		if (Application.loadedLevel == 12) {
			if(PlayerPrefs.GetInt("P9CLICK1") == 0) {
				
				if(hintcounter == maxHint)
				{
					admanager.GetComponent<AdManager>().ShowAdForHint();
					
					
				}
				
				else {
					FinallyGiveHint ();
					PlayerPrefs.SetInt ("P9CLICK1" , 1);
					hintcounter++;
					PlayerPrefs.SetInt ("HINTCOUNTER" , hintcounter);
				}
			}
			
			else {
				FinallyGiveHint ();
			}
		}

		if (Application.loadedLevel == 13) {
			if(PlayerPrefs.GetInt("P10CLICK1") == 0) {
				
				if(hintcounter == maxHint)
				{
					admanager.GetComponent<AdManager>().ShowAdForHint();
					
					
				}
				
				else {
					FinallyGiveHint ();
					PlayerPrefs.SetInt ("P10CLICK1" , 1);
					hintcounter++;
					PlayerPrefs.SetInt ("HINTCOUNTER" , hintcounter);
				}
			}
			
			else {
				FinallyGiveHint ();
			}
		}

	}

	/// <summary>
	/// Both branches apply the same three changes, so closing always leaves the free-hint button
	/// showing and the panel hidden.
	/// </summary>
	public void CloseHint()
	{
		if (hintcounter < maxHint) {
			hintButtonYellow.SetActive (false);
			hintwithoutads.SetActive (true);
			Hintpanel.SetActive (false);
		}
		if(hintcounter >=  maxHint)
		{
			hintwithoutads.SetActive(true);
			hintButtonYellow.SetActive (false);
			Hintpanel.SetActive (false);
		}
	}

	/// <summary>
	/// Opens the panel and shows the yellow button. Below budget it hides the white button; at or
	/// over budget it hides the ad button instead.
	/// </summary>
	public void FinallyGiveHint()
	{
		if(hintcounter < maxHint)
		{
			hintButtonWhite.SetActive(false);
			hintButtonYellow.SetActive(true);
			Hintpanel.SetActive(true);
		}

		if(hintcounter >=  maxHint)
		{
			hintads.SetActive(false);
			hintButtonYellow.SetActive(true);
			Hintpanel.SetActive(true);
		}
	}

	/// <summary>
	/// Opens the hint panel without checking or changing the counter or any per-level key.
	/// </summary>
	public void AdDekhLiaAdAbKitniBaarBhiDekhLe()
	{
		
		hintwithoutads.SetActive(false);
		hintButtonYellow.SetActive(true);
		Hintpanel.SetActive(true);
	}

}
