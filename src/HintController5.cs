/*
 * Drives the hint button and hint panel for the scenes at build indices 48 to 57, each tied to
 * puzzle number index minus 7 (41 to 50). Awake restores the button state from PlayerPrefs, and
 * Update refreshes the remaining-hint label and the ad button every frame from the shared
 * HintController.hintcounter, which is reloaded from and saved to the HINTCOUNTER key. GiveHint
 * spends one hint the first time a puzzle's hint is opened and records that under its P<n>CLICK1
 * key; later opens are free. Once the counter equals HintController.maxHint, a new hint is routed
 * to AdManager5.ShowAdForHint instead.
 */
using UnityEngine;
using UnityEngine.UI;

public class HintController5 : MonoBehaviour {
	/// <summary>
	/// Hint panel; FinallyGiveHint and AdDekhLiaAdAbKitniBaarBhiDekhLe show it and CloseHint hides
	/// it.
	/// </summary>
	public GameObject Hintpanel;
	/// <summary>
	/// Shown whenever the panel is opened and hidden again by CloseHint.
	/// </summary>
	public GameObject hintButtonYellow;
	/// <summary>
	/// Starting hint button; hidden once this puzzle's hint is taken or the ad button takes its
	/// place.
	/// </summary>
	public GameObject hintButtonWhite;
	public GameObject admanager;
	
	/// <summary>
	/// Shown instead of the white button when this puzzle's hint has already been taken.
	/// </summary>
	public GameObject hintwithoutads;
	/// <summary>
	/// Shown when the counter has reached maxHint and this unsolved puzzle's hint was never taken.
	/// </summary>
	public GameObject hintads;
	/// <summary>
	/// Shows maxHint minus hintcounter, refreshed in Awake and every Update.
	/// </summary>
	public Text text;

	/// <summary>
	/// Built in Awake as "p" plus the puzzle number; a stored 1 keeps the ad button from appearing.
	/// </summary>
	string solvedKey;
	/// <summary>
	/// Built in Awake as "P" plus the puzzle number plus "CLICK1"; it is the same key the
	/// hard-coded blocks use.
	/// </summary>
	string hintKey;
	void Awake()
	
	{
		// Each block maps one scene index to its puzzle's key (48 to P41CLICK1, up to 57 to
		// P50CLICK1). PlayerPrefs.GetInt returns 0 for a missing key, so a puzzle whose hint was
		// never taken keeps the white button.
		if (Application.loadedLevel == 48)
		{
			if (PlayerPrefs.GetInt("P41CLICK1") == 1)
			{
				hintButtonWhite.SetActive(false);
				hintwithoutads.SetActive(true);
			}
		}
		
		if (Application.loadedLevel == 49)
		{
			if (PlayerPrefs.GetInt("P42CLICK1") == 1)
			{
				hintButtonWhite.SetActive(false);
				hintwithoutads.SetActive(true);
			}
		}
		
		if (Application.loadedLevel == 50)
		{
			if (PlayerPrefs.GetInt("P43CLICK1") == 1)
			{
				hintButtonWhite.SetActive(false);
				hintwithoutads.SetActive(true);
			}
		}
		
		if (Application.loadedLevel == 51)
		{
			if (PlayerPrefs.GetInt("P44CLICK1") == 1)
			{
				hintButtonWhite.SetActive(false);
				hintwithoutads.SetActive(true);
			}
		}
		
		if (Application.loadedLevel == 52)
		{
			if (PlayerPrefs.GetInt("P45CLICK1") == 1)
			{
				hintButtonWhite.SetActive(false);
				hintwithoutads.SetActive(true);
			}
		}
		
		if (Application.loadedLevel == 53)
		{
			if (PlayerPrefs.GetInt("P46CLICK1") == 1)
			{
				hintButtonWhite.SetActive(false);
				hintwithoutads.SetActive(true);
			}
		}
		
		if (Application.loadedLevel == 54)
		{
			if (PlayerPrefs.GetInt("P47CLICK1") == 1)
			{
				hintButtonWhite.SetActive(false);
				hintwithoutads.SetActive(true);
			}
		}
		
		if (Application.loadedLevel == 55)
		{
			if (PlayerPrefs.GetInt("P48CLICK1") == 1)
			{
				hintButtonWhite.SetActive(false);
				hintwithoutads.SetActive(true);
			}
		}
		
		if (Application.loadedLevel == 56)
		{
			if (PlayerPrefs.GetInt("P49CLICK1") == 1)
			{
				hintButtonWhite.SetActive(false);
				hintwithoutads.SetActive(true);
			}
		}
		if (Application.loadedLevel == 57)
		{
			if (PlayerPrefs.GetInt("P50CLICK1") == 1)
			{
				hintButtonWhite.SetActive(false);
				hintwithoutads.SetActive(true);
			}
		}



		// Same offset as the blocks above: scene 48 gives "p41" and "P41CLICK1". Update reads
		// these keys, and Unity runs Awake before the first Update, so they are set in time.
		solvedKey="p"+(Application.loadedLevel-7).ToString();
		
		hintKey="P"+(Application.loadedLevel-7).ToString()+"CLICK1";
		
		// Reloads the shared counter so that hints spent in other scenes are counted here.
		HintController.hintcounter=PlayerPrefs.GetInt("HINTCOUNTER");
		
		// With no free hints left, an unsolved puzzle whose hint was never taken gets the ad
		// button.
		if (HintController.hintcounter==HintController.maxHint&&PlayerPrefs.GetInt(solvedKey)!=1 && PlayerPrefs.GetInt(hintKey) != 1 )
		{
			hintButtonWhite.SetActive(false);
			hintads.SetActive(true);
		}
		
		// A hint taken earlier stays free even after the counter runs out, so the ad button is
		// hidden and hintwithoutads is shown.
		if (HintController.hintcounter == HintController.maxHint && PlayerPrefs.GetInt(solvedKey) != 1 && PlayerPrefs.GetInt(hintKey) == 1)
		{
			hintButtonWhite.SetActive(false);
			hintads.SetActive(false);
			hintwithoutads.SetActive(true);
		}
		
		// For example, if maxHint were 3 and hintcounter 1, the label would read "2".
		text.text = (HintController.maxHint - HintController.hintcounter).ToString();
		
	}


	
	/// <summary>
	/// Runs every frame. This object must carry an AudioSource; GetFloat gives 0 when Volume was
	/// never saved. The counter is reloaded so a spend elsewhere shows at once. Update only ever
	/// turns the ad button on; FinallyGiveHint is what hides it.
	/// </summary>
	void Update () 
	{
		gameObject.GetComponent<AudioSource>().volume = PlayerPrefs.GetFloat("Volume");
		HintController.hintcounter=PlayerPrefs.GetInt("HINTCOUNTER");
		text.text = (HintController.maxHint - HintController.hintcounter).ToString();
		if (HintController.maxHint==HintController.hintcounter&&PlayerPrefs.GetInt(solvedKey)!=1 && PlayerPrefs.GetInt(hintKey) != 1)
		{
			hintButtonWhite.SetActive(false);
			hintads.SetActive(true);
			
			
		}
	}





	/// <summary>
	/// Acts only in the block whose scene index matches, so scenes outside 48 to 57 do nothing. A
	/// first request (key 0) either asks AdManager5 for an ad when the counter equals maxHint, or
	/// opens the panel, sets the key to 1 and spends one hint. Any other key value reopens the
	/// panel at no cost.
	/// </summary>
	public void GiveHint()
	{
		
		if (Application.loadedLevel == 48)
		{
				if (PlayerPrefs.GetInt("P41CLICK1") == 0)
			{
			  if (HintController.hintcounter==HintController.maxHint)
			  {
				 // Nothing is recorded on this path, so the key stays 0 and the next press asks
				 // for an ad again.
				 admanager.GetComponent<AdManager5>().ShowAdForHint();
				}
			  else
			  {
			
				// FinallyGiveHint runs before the increment. With a counter of 2 and maxHint 3, it
				// sees 2 < 3, hides the white button, and only then does the counter become 3 and
				// get saved.
				FinallyGiveHint ();
				PlayerPrefs.SetInt("P41CLICK1", 1);
			    HintController.hintcounter++;
				PlayerPrefs.SetInt("HINTCOUNTER",HintController.hintcounter);
			}
			}
				else
				{
					FinallyGiveHint ();
					
				}
		}
			
			
		// The blocks for scenes 49 to 57 repeat the same steps with keys P42CLICK1 to P50CLICK1.
		if (Application.loadedLevel == 49)
		{
			if (PlayerPrefs.GetInt("P42CLICK1") == 0)
			{
				if (HintController.hintcounter==HintController.maxHint)
				{
					admanager.GetComponent<AdManager5>().ShowAdForHint();
				}
				else
				{
					
					FinallyGiveHint ();
					PlayerPrefs.SetInt("P42CLICK1", 1);
					HintController.hintcounter++;
					PlayerPrefs.SetInt("HINTCOUNTER",HintController.hintcounter);
				}
			}
			else
			{
				FinallyGiveHint ();
				
			}
		}
		


		if (Application.loadedLevel == 50)
		{
			if (PlayerPrefs.GetInt("P43CLICK1") == 0)
			{
				if (HintController.hintcounter==HintController.maxHint)
				{
					admanager.GetComponent<AdManager5>().ShowAdForHint();
				}
				else
				{
					
					FinallyGiveHint ();
					PlayerPrefs.SetInt("P43CLICK1", 1);
					HintController.hintcounter++;
					PlayerPrefs.SetInt("HINTCOUNTER",HintController.hintcounter);
				}
			}
			else
			{
				FinallyGiveHint ();
				
			}
		}







		if (Application.loadedLevel == 51)
		{
			if (PlayerPrefs.GetInt("P44CLICK1") == 0)
			{
				if (HintController.hintcounter==HintController.maxHint)
				{
					admanager.GetComponent<AdManager5>().ShowAdForHint();
				}
				else
				{
					
					FinallyGiveHint ();
					PlayerPrefs.SetInt("P44CLICK1", 1);
					HintController.hintcounter++;
					PlayerPrefs.SetInt("HINTCOUNTER",HintController.hintcounter);
				}
			}
			else
			{
				FinallyGiveHint ();
				
			}
		}










		if (Application.loadedLevel == 52)
		{
			if (PlayerPrefs.GetInt("P45CLICK1") == 0)
			{
				if (HintController.hintcounter==HintController.maxHint)
				{
					admanager.GetComponent<AdManager5>().ShowAdForHint();
				}
				else
				{
					
					FinallyGiveHint ();
					PlayerPrefs.SetInt("P45CLICK1", 1);
					HintController.hintcounter++;
					PlayerPrefs.SetInt("HINTCOUNTER",HintController.hintcounter);
				}
			}
			else
			{
				FinallyGiveHint ();
				
			}
		}







		if (Application.loadedLevel == 53)
		{
			if (PlayerPrefs.GetInt("P46CLICK1") == 0)
			{
				if (HintController.hintcounter==HintController.maxHint)
				{
					admanager.GetComponent<AdManager5>().ShowAdForHint();
				}
				else
				{
					
					FinallyGiveHint ();
					PlayerPrefs.SetInt("P46CLICK1", 1);
					HintController.hintcounter++;
					PlayerPrefs.SetInt("HINTCOUNTER",HintController.hintcounter);
				}
			}
			else
			{
				FinallyGiveHint ();
				
			}
		}






		if (Application.loadedLevel == 54)
		{
			if (PlayerPrefs.GetInt("P47CLICK1") == 0)
			{
				if (HintController.hintcounter==HintController.maxHint)
				{
					admanager.GetComponent<AdManager5>().ShowAdForHint();
				}
				else
				{
					
					FinallyGiveHint ();
					PlayerPrefs.SetInt("P47CLICK1", 1);
					HintController.hintcounter++;
					PlayerPrefs.SetInt("HINTCOUNTER",HintController.hintcounter);
				}
			}
			else
			{
				FinallyGiveHint ();
				
			}
		}
		
		
		
		
		
		
		
		
		if (Application.loadedLevel == 55)
		{
			if (PlayerPrefs.GetInt("P48CLICK1") == 0)
			{
				if (HintController.hintcounter==HintController.maxHint)
				{
					admanager.GetComponent<AdManager5>().ShowAdForHint();
				}
				else
				{
					
					FinallyGiveHint ();
					PlayerPrefs.SetInt("P48CLICK1", 1);
					HintController.hintcounter++;
					PlayerPrefs.SetInt("HINTCOUNTER",HintController.hintcounter);
				}
			}
			else
			{
				FinallyGiveHint ();
				
			}
		}
		
		
		
		
		
		
		if (Application.loadedLevel == 56)
		{
			if (PlayerPrefs.GetInt("P49CLICK1") == 0)
			{
				if (HintController.hintcounter==HintController.maxHint)
				{
					admanager.GetComponent<AdManager5>().ShowAdForHint();
				}
				else
				{
					
					FinallyGiveHint ();
					PlayerPrefs.SetInt("P49CLICK1", 1);
					HintController.hintcounter++;
					PlayerPrefs.SetInt("HINTCOUNTER",HintController.hintcounter);
				}
			}
			else
			{
				FinallyGiveHint ();
				
			}
		}
		
		
		if (Application.loadedLevel == 57)
		{
			if (PlayerPrefs.GetInt("P50CLICK1") == 0)
			{
				if (HintController.hintcounter==HintController.maxHint)
				{
					admanager.GetComponent<AdManager5>().ShowAdForHint();
				}
				else
				{
					
					FinallyGiveHint ();
					PlayerPrefs.SetInt("P50CLICK1", 1);
					HintController.hintcounter++;
					PlayerPrefs.SetInt("HINTCOUNTER",HintController.hintcounter);
				}
			}
			else
			{
				FinallyGiveHint ();
				
			}
		}






	}


	

	/// <summary>
	/// The two conditions cover every counter value and both make the same three changes. Closing
	/// therefore hides the panel and the yellow button and leaves hintwithoutads showing for a
	/// later reopen.
	/// </summary>
	public void CloseHint()
	{
	if (HintController.hintcounter<HintController.maxHint)
	{
		hintButtonYellow.SetActive (false);
		hintwithoutads.SetActive(true);
		Hintpanel.SetActive (false);
		
		
	}

		if (HintController.hintcounter>=HintController.maxHint)
		{
			hintwithoutads.SetActive(true);
			hintButtonYellow.SetActive (false);
			Hintpanel.SetActive (false);
		}
	}
	
	/// <summary>
	/// Opens the panel with the yellow button. Below maxHint it hides the white button; at or above
	/// it, it hides the ad button. That second branch is the one a free reopen takes after the
	/// counter has run out.
	/// </summary>
	public void FinallyGiveHint()
	{if (HintController.hintcounter<HintController.maxHint)
	{
		hintButtonWhite.SetActive(false);
		hintButtonYellow.SetActive (true);
		Hintpanel.SetActive (true);
		
	}
		
		if (HintController.hintcounter>=HintController.maxHint)
		{
		hintads.SetActive (false);
		hintButtonYellow.SetActive (true);
		Hintpanel.SetActive (true);
		}
	}
	
	/// <summary>
	/// Opens the panel directly, swapping hintwithoutads for the yellow button, and changes neither
	/// the counter nor any PlayerPrefs key.
	/// </summary>
	public void AdDekhLiaAdAbKitniBaarBhiDekhLe()
	{	hintwithoutads.SetActive(false);

		hintButtonYellow.SetActive (true);
		Hintpanel.SetActive (true);
		
		
		
		
	}

}
