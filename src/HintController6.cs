/*
 * Manages the hint UI for the scenes at build indices 59 to 68, where the puzzle number is the
 * index minus 8 (51 to 60). On load it works out this puzzle's solved and hint keys and picks
 * which button to show. Each frame it re-reads the shared HINTCOUNTER into
 * HintController.hintcounter and updates the remaining-hint label. GiveHint charges one hint the
 * first time a puzzle's hint opens and stores 1 under its P<n>CLICK1 key. When the counter equals
 * HintController.maxHint, a new hint goes through AdManager6.ShowAdForHint instead.
 */
using UnityEngine;
using UnityEngine.UI;

public class HintController6 : MonoBehaviour {
	/// <summary>
	/// Hint panel, opened by FinallyGiveHint and AdDekhLiaAdAbKitniBaarBhiDekhLe and closed by
	/// CloseHint.
	/// </summary>
	public GameObject Hintpanel;
	/// <summary>
	/// Made visible each time the panel opens and hidden again by CloseHint.
	/// </summary>
	public GameObject hintButtonYellow;
	/// <summary>
	/// Initial hint button, replaced once the hint is taken or the ad button appears.
	/// </summary>
	public GameObject hintButtonWhite;
	public GameObject admanager;
	
	/// <summary>
	/// Replaces the white button for a puzzle whose hint was already paid for with a counted hint.
	/// </summary>
	public GameObject hintwithoutads;
	/// <summary>
	/// Appears when hints are used up and this puzzle is neither solved nor already hinted.
	/// </summary>
	public GameObject hintads;
	/// <summary>
	/// Displays maxHint minus hintcounter.
	/// </summary>
	public Text text;
	
	/// <summary>
	/// "p" plus the puzzle number; a stored value of 1 suppresses the ad button.
	/// </summary>
	string solvedKey;
	/// <summary>
	/// "P" plus the puzzle number plus "CLICK1", matching the literal keys in the blocks below.
	/// </summary>
	string hintKey;
	void Awake()
		
	{
		// One block per scene, from 59 (P51CLICK1) to 68 (P60CLICK1). Only a stored 1 swaps the
		// buttons; a key that was never written reads as 0 and leaves the white button in place.
		if (Application.loadedLevel == 59)
		{
			if (PlayerPrefs.GetInt("P51CLICK1") == 1)
			{
				hintButtonWhite.SetActive(false);
				hintwithoutads.SetActive(true);
			}
		}
		
		if (Application.loadedLevel == 60)
		{
			if (PlayerPrefs.GetInt("P52CLICK1") == 1)
			{
				hintButtonWhite.SetActive(false);
				hintwithoutads.SetActive(true);
			}
		}
		
		if (Application.loadedLevel == 61)
		{
			if (PlayerPrefs.GetInt("P53CLICK1") == 1)
			{
				hintButtonWhite.SetActive(false);
				hintwithoutads.SetActive(true);
			}
		}
		
		if (Application.loadedLevel == 62)
		{
			if (PlayerPrefs.GetInt("P54CLICK1") == 1)
			{
				hintButtonWhite.SetActive(false);
				hintwithoutads.SetActive(true);
			}
		}
		
		if (Application.loadedLevel == 63)
		{
			if (PlayerPrefs.GetInt("P55CLICK1") == 1)
			{
				hintButtonWhite.SetActive(false);
				hintwithoutads.SetActive(true);
			}
		}
		
		if (Application.loadedLevel == 64)
		{
			if (PlayerPrefs.GetInt("P56CLICK1") == 1)
			{
				hintButtonWhite.SetActive(false);
				hintwithoutads.SetActive(true);
			}
		}
		
		if (Application.loadedLevel == 65)
		{
			if (PlayerPrefs.GetInt("P57CLICK1") == 1)
			{
				hintButtonWhite.SetActive(false);
				hintwithoutads.SetActive(true);
			}
		}
		
		if (Application.loadedLevel == 66)
		{
			if (PlayerPrefs.GetInt("P58CLICK1") == 1)
			{
				hintButtonWhite.SetActive(false);
				hintwithoutads.SetActive(true);
			}
		}
		
		if (Application.loadedLevel == 67)
		{
			if (PlayerPrefs.GetInt("P59CLICK1") == 1)
			{
				hintButtonWhite.SetActive(false);
				hintwithoutads.SetActive(true);
			}
		}
		if (Application.loadedLevel == 68)
		{
			if (PlayerPrefs.GetInt("P60CLICK1") == 1)
			{
				hintButtonWhite.SetActive(false);
				hintwithoutads.SetActive(true);
			}
		}
		
		
		
		// With scene 59, 59 - 8 = 51 gives "p51" and "P51CLICK1". These keys must be ready before
		// Update reads them, and Awake runs first.
		solvedKey="p"+(Application.loadedLevel-8).ToString();
		
		hintKey="P"+(Application.loadedLevel-8).ToString()+"CLICK1";
		
		// Pulls in hints spent in any other scene before the checks below compare against maxHint.
		HintController.hintcounter=PlayerPrefs.GetInt("HINTCOUNTER");
		
		// Used up, unsolved and never hinted: show the ad button.
		if (HintController.hintcounter==HintController.maxHint&&PlayerPrefs.GetInt(solvedKey)!=1 && PlayerPrefs.GetInt(hintKey) != 1 )
		{
			hintButtonWhite.SetActive(false);
			hintads.SetActive(true);
		}
		
		// Used up but hinted before: the earlier hint reopens free, so hintwithoutads wins over
		// the ad button.
		if (HintController.hintcounter == HintController.maxHint && PlayerPrefs.GetInt(solvedKey) != 1 && PlayerPrefs.GetInt(hintKey) == 1)
		{
			hintButtonWhite.SetActive(false);
			hintads.SetActive(false);
			hintwithoutads.SetActive(true);
		}
		
		// For example, if maxHint were 3 and none had been spent, the label would show "3".
		text.text = (HintController.maxHint - HintController.hintcounter).ToString();
		
	}
	
	
	
	
	/// <summary>
	/// Needs an AudioSource on this object, whose volume follows the saved Volume (0 if unset).
	/// Reloading the counter each frame keeps the label current. The check below can only enable
	/// the ad button; hiding it is left to FinallyGiveHint.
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
	/// Only the block matching the current scene runs. On a first request with free hints left, it
	/// opens the panel, stores 1 under the key and increments and saves the counter. When the
	/// counter equals maxHint, it asks AdManager6 for an ad. A repeat request just reopens the
	/// panel.
	/// </summary>
	public void GiveHint()
	{
		
		if (Application.loadedLevel == 59)
		{
			if (PlayerPrefs.GetInt("P51CLICK1") == 0)
			{
				if (HintController.hintcounter==HintController.maxHint)
				{
					// The key and the counter are left unchanged here, so every further press
					// before a counted hint asks for an ad again.
					admanager.GetComponent<AdManager6>().ShowAdForHint();
				}
				else
				{
					
					// The panel opens before the increment, so FinallyGiveHint takes its
					// below-maxHint branch. With a counter of 0 and maxHint 3, the white button
					// hides and the saved counter becomes 1.
					FinallyGiveHint ();
					PlayerPrefs.SetInt("P51CLICK1", 1);
					HintController.hintcounter++;
					PlayerPrefs.SetInt("HINTCOUNTER",HintController.hintcounter);
				}
			}
			else
			{
				FinallyGiveHint ();
				
			}
		}
		
		
		// Scenes 60 to 68 repeat this pattern with keys P52CLICK1 to P60CLICK1.
		if (Application.loadedLevel == 60)
		{
			if (PlayerPrefs.GetInt("P52CLICK1") == 0)
			{
				if (HintController.hintcounter==HintController.maxHint)
				{
					admanager.GetComponent<AdManager6>().ShowAdForHint();
				}
				else
				{
					
					FinallyGiveHint ();
					PlayerPrefs.SetInt("P52CLICK1", 1);
					HintController.hintcounter++;
					PlayerPrefs.SetInt("HINTCOUNTER",HintController.hintcounter);
				}
			}
			else
			{
				FinallyGiveHint ();
				
			}
		}
		
		
		
		
		
		if (Application.loadedLevel == 61)
		{
			if (PlayerPrefs.GetInt("P53CLICK1") == 0)
			{
				if (HintController.hintcounter==HintController.maxHint)
				{
					admanager.GetComponent<AdManager6>().ShowAdForHint();
				}
				else
				{
					
					FinallyGiveHint ();
					PlayerPrefs.SetInt("P53CLICK1", 1);
					HintController.hintcounter++;
					PlayerPrefs.SetInt("HINTCOUNTER",HintController.hintcounter);
				}
			}
			else
			{
				FinallyGiveHint ();
				
			}
		}
		
		
		
		
		
		
		
		
		if (Application.loadedLevel == 62)
		{
			if (PlayerPrefs.GetInt("P54CLICK1") == 0)
			{
				if (HintController.hintcounter==HintController.maxHint)
				{
					admanager.GetComponent<AdManager6>().ShowAdForHint();
				}
				else
				{
					
					FinallyGiveHint ();
					PlayerPrefs.SetInt("P54CLICK1", 1);
					HintController.hintcounter++;
					PlayerPrefs.SetInt("HINTCOUNTER",HintController.hintcounter);
				}
			}
			else
			{
				FinallyGiveHint ();
				
			}
		}
		
		
		
		
		
		
		
		if (Application.loadedLevel == 63)
		{
			if (PlayerPrefs.GetInt("P55CLICK1") == 0)
			{
				if (HintController.hintcounter==HintController.maxHint)
				{
					admanager.GetComponent<AdManager6>().ShowAdForHint();
				}
				else
				{
					
					FinallyGiveHint ();
					PlayerPrefs.SetInt("P55CLICK1", 1);
					HintController.hintcounter++;
					PlayerPrefs.SetInt("HINTCOUNTER",HintController.hintcounter);
				}
			}
			else
			{
				FinallyGiveHint ();
				
			}
		}
		
		
		
		
		
		
		
		
		
		if (Application.loadedLevel == 64)
		{
			if (PlayerPrefs.GetInt("P56CLICK1") == 0)
			{
				if (HintController.hintcounter==HintController.maxHint)
				{
					admanager.GetComponent<AdManager6>().ShowAdForHint();
				}
				else
				{
					
					FinallyGiveHint ();
					PlayerPrefs.SetInt("P56CLICK1", 1);
					HintController.hintcounter++;
					PlayerPrefs.SetInt("HINTCOUNTER",HintController.hintcounter);
				}
			}
			else
			{
				FinallyGiveHint ();
				
			}
		}
		
		
		
		
		
		
		if (Application.loadedLevel == 65)
		{
			if (PlayerPrefs.GetInt("P57CLICK1") == 0)
			{
				if (HintController.hintcounter==HintController.maxHint)
				{
					admanager.GetComponent<AdManager6>().ShowAdForHint();
				}
				else
				{
					
					FinallyGiveHint ();
					PlayerPrefs.SetInt("P57CLICK1", 1);
					HintController.hintcounter++;
					PlayerPrefs.SetInt("HINTCOUNTER",HintController.hintcounter);
				}
			}
			else
			{
				FinallyGiveHint ();
				
			}
		}
		
		
		
		
		
		
		if (Application.loadedLevel == 66)
		{
			if (PlayerPrefs.GetInt("P58CLICK1") == 0)
			{
				if (HintController.hintcounter==HintController.maxHint)
				{
					admanager.GetComponent<AdManager6>().ShowAdForHint();
				}
				else
				{
					
					FinallyGiveHint ();
					PlayerPrefs.SetInt("P58CLICK1", 1);
					HintController.hintcounter++;
					PlayerPrefs.SetInt("HINTCOUNTER",HintController.hintcounter);
				}
			}
			else
			{
				FinallyGiveHint ();
				
			}
		}
		
		
		
		
		
		
		if (Application.loadedLevel == 67)
		{
			if (PlayerPrefs.GetInt("P59CLICK1") == 0)
			{
				if (HintController.hintcounter==HintController.maxHint)
				{
					admanager.GetComponent<AdManager6>().ShowAdForHint();
				}
				else
				{
					
					FinallyGiveHint ();
					PlayerPrefs.SetInt("P59CLICK1", 1);
					HintController.hintcounter++;
					PlayerPrefs.SetInt("HINTCOUNTER",HintController.hintcounter);
				}
			}
			else
			{
				FinallyGiveHint ();
				
			}
		}
		
		
		if (Application.loadedLevel == 68)
		{
			if (PlayerPrefs.GetInt("P60CLICK1") == 0)
			{
				if (HintController.hintcounter==HintController.maxHint)
				{
					admanager.GetComponent<AdManager6>().ShowAdForHint();
				}
				else
				{
					
					FinallyGiveHint ();
					PlayerPrefs.SetInt("P60CLICK1", 1);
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
	/// Whatever the counter, both branches apply the same three changes: the panel and yellow
	/// button hide and hintwithoutads shows, so the puzzle can be reopened.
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
	/// Shows the panel and yellow button. The counter decides which button to hide: the white one
	/// while hints remain, the ad one once they have run out, as when a previously hinted puzzle is
	/// reopened.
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
	/// Opens the panel and yellow button in place of hintwithoutads, with no change to the counter
	/// or to any stored key.
	/// </summary>
	public void AdDekhLiaAdAbKitniBaarBhiDekhLe()
	{	hintwithoutads.SetActive(false);
		
		hintButtonYellow.SetActive (true);
		Hintpanel.SetActive (true);
		
		
		
		
	}
	
}
