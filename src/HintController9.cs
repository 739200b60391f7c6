/*
 * Drives the hint button and hint panel for the puzzle scenes at build indices 92 to 101, using
 * PlayerPrefs to remember which puzzles already had a hint opened and how many free hints are
 * spent. Awake picks the starting button from the saved flags. Update keeps the remaining-hint
 * text and the ad-gated button in step with the shared HintController.hintcounter. GiveHint is the
 * button handler: it opens the hint, spends a free hint, or calls AdManager9.ShowAdForHint once
 * the counter reaches HintController.maxHint. FinallyGiveHint, CloseHint and
 * AdDekhLiaAdAbKitniBaarBhiDekhLe only switch the panel and button objects on and off.
 */
using UnityEngine;
using UnityEngine.UI;

public class HintController9: MonoBehaviour
{

	public GameObject Hintpanel;
	public GameObject hintButtonYellow,hintButtonWhite;
	/// <summary>
	/// Must carry an AdManager9 component, because GiveHint looks it up each time the counter is at
	/// maxHint.
	/// </summary>
	public GameObject admanager;
	public GameObject hintwithoutads;
	public GameObject hintads;
	public Text text;
	/// <summary>
	/// Both keys are built in Awake from the scene index and read again every frame in Update, so
	/// Update depends on Awake having run first.
	/// </summary>
	string solvedKey;
	string hintKey;
	
	// Use this for initialization
	void Awake () {

		// A puzzle whose hint was already opened gets the no-ad button straight away, whatever the
		// counter says.
		if(Application.loadedLevel==92 && PlayerPrefs.GetInt("P81CLICK1")==1)
		{
			hintButtonWhite.SetActive(false);
			hintwithoutads.SetActive(true);
		}
		if(Application.loadedLevel==93 && PlayerPrefs.GetInt("P82CLICK1")==1)
		{
			hintButtonWhite.SetActive(false);
			hintwithoutads.SetActive(true);
		}
		if(Application.loadedLevel==94 && PlayerPrefs.GetInt("P83CLICK1")==1)
		{
			hintButtonWhite.SetActive(false);
			hintwithoutads.SetActive(true);
		}
		if(Application.loadedLevel==95 && PlayerPrefs.GetInt("P84CLICK1")==1)
		{
			hintButtonWhite.SetActive(false);
			hintwithoutads.SetActive(true);
		}
		if(Application.loadedLevel==96 && PlayerPrefs.GetInt("P85CLICK1")==1)
		{
			hintButtonWhite.SetActive(false);
			hintwithoutads.SetActive(true);
		}
		if(Application.loadedLevel==97 && PlayerPrefs.GetInt("P86CLICK1")==1)
		{
			hintButtonWhite.SetActive(false);
			hintwithoutads.SetActive(true);
		}
		if(Application.loadedLevel==98 && PlayerPrefs.GetInt("P87CLICK1")==1)
		{
			hintButtonWhite.SetActive(false);
			hintwithoutads.SetActive(true);
		}
		if(Application.loadedLevel==99 && PlayerPrefs.GetInt("P88CLICK1")==1)
		{
			hintButtonWhite.SetActive(false);
			hintwithoutads.SetActive(true);
		}
		if(Application.loadedLevel==100 && PlayerPrefs.GetInt("P89CLICK1")==1)
		{
			hintButtonWhite.SetActive(false);
			hintwithoutads.SetActive(true);
		}
		if(Application.loadedLevel==101 && PlayerPrefs.GetInt("P90CLICK1")==1)
		{
			hintButtonWhite.SetActive(false);
			hintwithoutads.SetActive(true);
		}
	
		// The offset of 11 maps the scene index to the puzzle number: scene 92 gives "p81" and
		// "P81CLICK1", the same flag the explicit block above checks for that scene.
		solvedKey="p"+(Application.loadedLevel-11).ToString();
		hintKey="P"+(Application.loadedLevel-11).ToString()+"CLICK1";
		
		// The static is shared with other controllers, so reloading it here starts this scene from
		// the saved count.
		HintController.hintcounter=PlayerPrefs.GetInt("HINTCOUNTER");
		
		// All free hints are spent, the puzzle is unsolved and no hint was taken on it, so only
		// the ad-gated button is offered.
		if(HintController.hintcounter==HintController.maxHint && PlayerPrefs.GetInt(solvedKey)!=1 && PlayerPrefs.GetInt(hintKey)!=1)
		{
			hintButtonWhite.SetActive(false);
			hintads.SetActive(true);
		}
		
		
		// All free hints are spent, but this puzzle's hint was already opened, so it can be
		// reopened without an ad.
		if(HintController.hintcounter==HintController.maxHint && PlayerPrefs.GetInt(solvedKey)!=1 && PlayerPrefs.GetInt(hintKey)==1)
		{
			hintButtonWhite.SetActive(false);
			hintads.SetActive(false);
			hintwithoutads.SetActive(true);
		}
		// Shows the remaining free hints; for example, if maxHint were 3 and two were used, the
		// text shows 1.
		text.text=(HintController.maxHint-HintController.hintcounter).ToString();
	}
	void Update()
	{
		// Needs an AudioSource on this same object, since GetComponent is called every frame and
		// its result is used directly.
		gameObject.GetComponent<AudioSource>().volume=PlayerPrefs.GetFloat("Volume");
		// Re-read every frame so that a count saved by GiveHint shows in the text at once.
		HintController.hintcounter=PlayerPrefs.GetInt("HINTCOUNTER");
		text.text=(HintController.maxHint-HintController.hintcounter).ToString();

		// Only the unsolved, not-yet-hinted case is switched here, mid-scene; Awake sets up the
		// already-hinted case.
		if(HintController.maxHint==HintController.hintcounter && PlayerPrefs.GetInt(solvedKey)!=1 && PlayerPrefs.GetInt(hintKey)!=1)
		{
			hintButtonWhite.SetActive(false);
			hintads.SetActive(true);
		}
		
	
	}
	
	//its onclick event of btnHint
	//called Give Hint
	public void GiveHint()
	{
		// Each block checks the flag for its own scene, so a scene index outside 92 to 101 matches
		// no block and the click does nothing.
		if(Application.loadedLevel==92)
		{
			// A flag of 0 means no hint was taken on this puzzle yet; any other value reopens the
			// hint for free.
			if(PlayerPrefs.GetInt("P81CLICK1")==0)
			{
				// No free hints are left, so the ad manager is asked for an ad instead of the hint
				// opening.
				if(HintController.hintcounter==HintController.maxHint)
				{
					admanager.GetComponent<AdManager9>().ShowAdForHint();
				}
				else
				{
					// FinallyGiveHint runs before the increment and sees the old count: with the
					// counter at maxHint minus 1 it takes its below-max branch and hides the white
					// button.
					FinallyGiveHint();
					PlayerPrefs.SetInt("P81CLICK1",1);
					HintController.hintcounter++;
					PlayerPrefs.SetInt("HINTCOUNTER",HintController.hintcounter);
				}
				
			}
			else
			{
				// The hint was already paid for, so it is shown again without touching the counter
				// or the flag.
				FinallyGiveHint();
			}
		
		}

		if(Application.loadedLevel==93)
		{
			if(PlayerPrefs.GetInt("P82CLICK1")==0)
			{
				if(HintController.hintcounter==HintController.maxHint)
				{
					admanager.GetComponent<AdManager9>().ShowAdForHint();
				}
				else
				{
				
					FinallyGiveHint();
					PlayerPrefs.SetInt("P82CLICK1",1);
					HintController.hintcounter++;
					PlayerPrefs.SetInt("HINTCOUNTER",HintController.hintcounter);
				}
			
			}
			else
			{
				FinallyGiveHint();
			}
			
		}
		if(Application.loadedLevel==94)
		{
			if(PlayerPrefs.GetInt("P83CLICK1")==0)
			{
				if(HintController.hintcounter==HintController.maxHint)
				{
					admanager.GetComponent<AdManager9>().ShowAdForHint();	
				}
				else
				{
				
					FinallyGiveHint();
					PlayerPrefs.SetInt("P83CLICK1",1);
					HintController.hintcounter++;
					PlayerPrefs.SetInt("HINTCOUNTER",HintController.hintcounter);
				}
			
			}
			else
			{
				FinallyGiveHint();
			}
			
		}
		if(Application.loadedLevel==95)
		{
			if(PlayerPrefs.GetInt("P84CLICK1")==0)
			{
				if(HintController.hintcounter==HintController.maxHint)
				{
					admanager.GetComponent<AdManager9>().ShowAdForHint();
				}
				else
				{
					FinallyGiveHint();
					PlayerPrefs.SetInt("P84CLICK1",1);
					HintController.hintcounter++;
					PlayerPrefs.SetInt("HINTCOUNTER",HintController.hintcounter);
				}
			
			}
			else
			{
				FinallyGiveHint();
			}
			
		}

		if(Application.loadedLevel==96)
		{
			if(PlayerPrefs.GetInt("P85CLICK1")==0)
			{
				if(HintController.hintcounter==HintController.maxHint)
				{
					admanager.GetComponent<AdManager9>().ShowAdForHint();
				}
				else
				{
					FinallyGiveHint();
					PlayerPrefs.SetInt("P85CLICK1",1);
					HintController.hintcounter++;
					PlayerPrefs.SetInt("HINTCOUNTER",HintController.hintcounter);
				}
			
			}
			else
			{
				FinallyGiveHint();
			}	
		}
		if(Application.loadedLevel==97)
		{
			if(PlayerPrefs.GetInt("P86CLICK1")==0)
			{
				if(HintController.hintcounter==HintController.maxHint)
				{
					admanager.GetComponent<AdManager9>().ShowAdForHint();
				}
				else
				{
					FinallyGiveHint();
					PlayerPrefs.SetInt("P86CLICK1",1);
					HintController.hintcounter++;
					PlayerPrefs.SetInt("HINTCOUNTER",HintController.hintcounter);
				}
			
			}
			else
			{
				FinallyGiveHint();
			}
		
		}

		if(Application.loadedLevel==98)
		{
			if(PlayerPrefs.GetInt("P87CLICK1")==0)
			{
				if(HintController.hintcounter==HintController.maxHint)
				{
					admanager.GetComponent<AdManager9>().ShowAdForHint();
				}
				else
				{
					FinallyGiveHint();
					PlayerPrefs.SetInt("P87CLICK1",1);
					HintController.hintcounter++;
					PlayerPrefs.SetInt("HINTCOUNTER",HintController.hintcounter);
				}
			
			}
			else
			{
				FinallyGiveHint();
			}
			
		}
		if(Application.loadedLevel==99)
		{
			if(PlayerPrefs.GetInt("P88CLICK1")==0)
			{
				if(HintController.hintcounter==HintController.maxHint)
				{
					admanager.GetComponent<AdManager9>().ShowAdForHint();
				}
				else
				{
					FinallyGiveHint();
					PlayerPrefs.SetInt("P88CLICK1",1);
					HintController.hintcounter++;
					PlayerPrefs.SetInt("HINTCOUNTER",HintController.hintcounter);
					
				}
				
			}
			else
			{
				FinallyGiveHint();
			}
		
		}
		if(Application.loadedLevel==100)
		{
			if(PlayerPrefs.GetInt("P89CLICK1")==0)
			{
				if(HintController.hintcounter==HintController.maxHint)
				{
					admanager.GetComponent<AdManager9>().ShowAdForHint();
				}
				else
				{
					FinallyGiveHint();
					PlayerPrefs.SetInt("P89CLICK1",1);
					HintController.hintcounter++;
					PlayerPrefs.SetInt("HINTCOUNTER",HintController.hintcounter);
				
				}
			
			}
			else
			{
				FinallyGiveHint();
			}
			
		}
		if(Application.loadedLevel==101)
		{
			if(PlayerPrefs.GetInt("P90CLICK1")==0)
			{
				if(HintController.hintcounter==HintController.maxHint)
				{	
					admanager.GetComponent<AdManager9>().ShowAdForHint();
				}
				else
				{		
					FinallyGiveHint();
					PlayerPrefs.SetInt("P90CLICK1",1);
					HintController.hintcounter++;
					PlayerPrefs.SetInt("HINTCOUNTER",HintController.hintcounter);
				}
				
			}
			else
			{
				FinallyGiveHint();
			}
		
		}
	}

	//onclick of btnCross
	//close hint
	public void CloseHint()
	{
		// The two conditions together cover every counter value and do the same three things, so
		// closing always hides the panel and the yellow button and leaves the no-ad button showing
		// for the next open.
		if(HintController.hintcounter<HintController.maxHint)
		{
			hintButtonYellow.SetActive(false);
			hintwithoutads.SetActive(true);
			Hintpanel.SetActive(false);
		}
		if(HintController.hintcounter>=HintController.maxHint)
		{
			hintwithoutads.SetActive(true);
			hintButtonYellow.SetActive(false);
			Hintpanel.SetActive(false);
		}

	}
	//open hint
	public void FinallyGiveHint()
	{
		// Below the limit the white button is the one showing, and at or above it the ad button
		// is, so each branch hides its own button before showing the yellow button and the panel.
		if(HintController.hintcounter<HintController.maxHint)
		{
			hintButtonWhite.SetActive(false);
			hintButtonYellow.SetActive(true);
			Hintpanel.SetActive(true);
		}
		if(HintController.hintcounter>=HintController.maxHint)
		{
			hintads.SetActive(false);
			hintButtonYellow.SetActive(true);
			Hintpanel.SetActive(true);
		}
	}

	/// <summary>
	/// Opens the panel without reading or writing the counter or any PlayerPrefs flag.
	/// </summary>
	public void AdDekhLiaAdAbKitniBaarBhiDekhLe()
	{
		hintwithoutads.SetActive(false);
		hintButtonYellow.SetActive(true);
		Hintpanel.SetActive(true);
	
	}

}
