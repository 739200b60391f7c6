/*
 * Shows the hint button, the hint panel and the remaining-hints label for scenes 103 to 112, each
 * tied to one PlayerPrefs flag from P91CLICK1 to P100CLICK1. Awake picks which button shows from
 * that flag and from HintController.hintcounter, a static field it loads from the HINTCOUNTER
 * preference. Update reloads that counter every frame so the label and the ad button follow
 * changes saved elsewhere. GiveHint spends one hint from the shared count the first time a level's
 * hint is opened, and reopens a paid hint for free. When the count is used up, it hands off to
 * AdManager10. FinallyGiveHint, CloseHint and AdDekhLiaAdAbKitniBaarBhiDekhLe only switch these
 * objects on or off.
 */
using UnityEngine;
using UnityEngine.UI;

public class HintController10 : MonoBehaviour {

	public GameObject Hintpanel;
	public GameObject hintButtonYellow;
	public GameObject hintButtonWhite;
	/// <summary>
	/// Must carry an AdManager10 component, which GiveHint looks up with GetComponent each time an
	/// unopened hint is pressed at the limit.
	/// </summary>
	public GameObject admanager;
	/// <summary>
	/// Takes the white button's place once this level's hint has been paid for, and is switched on
	/// again by CloseHint.
	/// </summary>
	public GameObject hintwithoutads;
	/// <summary>
	/// Takes the white button's place when the count is used up and this level's hint was never
	/// opened.
	/// </summary>
	public GameObject hintads;
	/// <summary>
	/// Shows maxHint minus hintcounter; for example, with maxHint 3 and hintcounter 1 it reads 2.
	/// </summary>
	public Text text;
	/// <summary>
	/// Both keys are built in Awake and read by Update every frame, so Update relies on Awake
	/// having run first, which Unity does for an active object.
	/// </summary>
	string solvedKey;
	string hintKey;
	// Use this for initialization
	void Awake () {
		// Each scene index is checked against its own flag. A stored 1 means the hint was already
		// opened, so the white button is swapped for the free reopen button.
		if (Application.loadedLevel == 103) {
			if (PlayerPrefs.GetInt("P91CLICK1") == 1){
				hintButtonWhite.SetActive(false);
				hintwithoutads.SetActive(true);
			}
		}
		if (Application.loadedLevel == 104) {
			if (PlayerPrefs.GetInt("P92CLICK1") == 1){
				hintButtonWhite.SetActive(false);
				hintwithoutads.SetActive(true);
			}
		}
		if (Application.loadedLevel == 105) {
			if (PlayerPrefs.GetInt("P93CLICK1") == 1){
				hintButtonWhite.SetActive(false);
				hintwithoutads.SetActive(true);
			}
		}
		if (Application.loadedLevel == 106) {
			if (PlayerPrefs.GetInt("P94CLICK1") == 1){
				hintButtonWhite.SetActive(false);
				hintwithoutads.SetActive(true);
			}
		}
		if (Application.loadedLevel == 107) {
			if (PlayerPrefs.GetInt("P95CLICK1") == 1){
				hintButtonWhite.SetActive(false);
				hintwithoutads.SetActive(true);
			}
		}
		if (Application.loadedLevel == 108) {
			if (PlayerPrefs.GetInt("P96CLICK1") == 1){
				hintButtonWhite.SetActive(false);
				hintwithoutads.SetActive(true);
			}
		}
		if (Application.loadedLevel == 109) {
			if (PlayerPrefs.GetInt("P97CLICK1") == 1){
				hintButtonWhite.SetActive(false);
				hintwithoutads.SetActive(true);
			}
		}
		if (Application.loadedLevel == 110) {
			if (PlayerPrefs.GetInt("P98CLICK1") == 1){
				hintButtonWhite.SetActive(false);
				hintwithoutads.SetActive(true);
			}
		}
		if (Application.loadedLevel == 111) {
			if (PlayerPrefs.GetInt("P99CLICK1") == 1){
				hintButtonWhite.SetActive(false);
				hintwithoutads.SetActive(true);
			}
		}
		if (Application.loadedLevel == 112) {
			if (PlayerPrefs.GetInt("P100CLICK1") == 1){
				hintButtonWhite.SetActive(false);
				hintwithoutads.SetActive(true);
			}
		}

		// The solvedKey flag is only read here, never written, so its value comes from elsewhere; a
		// level counts as open only when both keys are not 1.
		solvedKey = "p" + (Application.loadedLevel-12).ToString ();
		// The offset of 12 turns the scene index into the number used in the keys. For example,
		// scene 103 gives p91 and P91CLICK1, the same flag the chain above tests.
		hintKey = "P" + (Application.loadedLevel-12).ToString () + "CLICK1";
		// The count lives in a static field on HintController and is saved under HINTCOUNTER, so
		// both controllers shown here spend from the same count.
		HintController.hintcounter =  PlayerPrefs.GetInt ("HINTCOUNTER");
		// Exact equality with maxHint is the only test for an empty count. At that point, an
		// unopened hint on an unsolved level shows the ad button in place of the white one.
		if (HintController.hintcounter == HintController.maxHint)
		{
			if (PlayerPrefs.GetInt (solvedKey) != 1 && PlayerPrefs.GetInt (hintKey) != 1) {
				hintButtonWhite.SetActive (false);
				hintads.SetActive (true);
			}
		}
		// This covers an empty count on a level whose hint was already paid for. It forces the ad
		// button off, so only the reopen button shows.
		if (HintController.hintcounter == HintController.maxHint)
		{
			if (PlayerPrefs.GetInt (solvedKey) != 1 && PlayerPrefs.GetInt (hintKey) == 1) {
				hintButtonWhite.SetActive (false);
				hintads.SetActive (false);
				hintwithoutads.SetActive (true);
			}
		}
		text.text = (HintController.maxHint - HintController.hintcounter).ToString ();
	}

	// Update is called once per frame
	void Update () {
		// An AudioSource is needed on this same GameObject. An unset Volume preference reads as 0,
		// which mutes it.
		gameObject.GetComponent<AudioSource>().volume=PlayerPrefs.GetFloat("Volume");
		// Reloading every frame picks up the spend that GiveHint saves, so the label drops
		// straight after a hint is bought.
		HintController.hintcounter =  PlayerPrefs.GetInt ("HINTCOUNTER");
		text.text = (HintController.maxHint - HintController.hintcounter).ToString ();
		// Update only switches the ad button on and never turns it off; FinallyGiveHint does that.
		if (HintController.maxHint == HintController.hintcounter) {
			if (PlayerPrefs.GetInt (solvedKey) != 1 && PlayerPrefs.GetInt (hintKey) != 1) {
				hintButtonWhite.SetActive (false);
				hintads.SetActive (true);
			}
		}
	}
	/// <summary>
	/// For an unopened hint below the limit, FinallyGiveHint runs before the counter goes up, so it
	/// sees the old count. With maxHint 3 and hintcounter 2, it takes the below-limit branch and
	/// hides the white button, then the counter becomes 3 and is saved. At the limit, an unopened
	/// hint only asks for the ad and changes no flag or counter here. Any scene outside 103 to 112
	/// does nothing.
	/// </summary>
	public void GiveHint()
	{
		if (Application.loadedLevel == 103) {
			// Only a stored 0 counts as unopened. Any other value goes to the free reopen branch
			// below.
			if (PlayerPrefs.GetInt ("P91CLICK1") == 0) {
				if (HintController.hintcounter == HintController.maxHint) {
					admanager.GetComponent<AdManager10> ().ShowAdForHint ();
				} else {
					FinallyGiveHint ();
					// Marking the level as paid sends later presses down the free branch. It also
					// stops Update from raising the ad button for this level once the count hits
					// the limit.
					PlayerPrefs.SetInt ("P91CLICK1", 1);
					HintController.hintcounter = HintController.hintcounter + 1;
					PlayerPrefs.SetInt ("HINTCOUNTER", HintController.hintcounter);
				}
			}
			else {
				FinallyGiveHint ();
			}
		}
		if (Application.loadedLevel == 104) {
			if (PlayerPrefs.GetInt ("P92CLICK1") == 0) {
				if (HintController.hintcounter == HintController.maxHint) {
					admanager.GetComponent<AdManager10> ().ShowAdForHint ();
				} else {
					FinallyGiveHint ();
					PlayerPrefs.SetInt ("P92CLICK1", 1);
					HintController.hintcounter = HintController.hintcounter + 1;
					PlayerPrefs.SetInt ("HINTCOUNTER", HintController.hintcounter);
				}
			}
			else {
				FinallyGiveHint ();
			}
		}
		if (Application.loadedLevel == 105) {
			if (PlayerPrefs.GetInt ("P93CLICK1") == 0) {
				if (HintController.hintcounter == HintController.maxHint) {
					admanager.GetComponent<AdManager10> ().ShowAdForHint ();
				} else {
					FinallyGiveHint ();
					PlayerPrefs.SetInt ("P93CLICK1", 1);
					HintController.hintcounter = HintController.hintcounter + 1;
					PlayerPrefs.SetInt ("HINTCOUNTER", HintController.hintcounter);
				}
			}
			else {
				FinallyGiveHint ();
			}
		}
		if (Application.loadedLevel == 106) {
			if (PlayerPrefs.GetInt ("P94CLICK1") == 0) {
				if (HintController.hintcounter == HintController.maxHint) {
					admanager.GetComponent<AdManager10> ().ShowAdForHint ();
				} else {
					FinallyGiveHint ();
					PlayerPrefs.SetInt ("P94CLICK1", 1);
					HintController.hintcounter = HintController.hintcounter + 1;
					PlayerPrefs.SetInt ("HINTCOUNTER", HintController.hintcounter);
				}
			}
			else {
				FinallyGiveHint ();
			}
		}
		if (Application.loadedLevel == 107) {
			if (PlayerPrefs.GetInt ("P95CLICK1") == 0) {
				if (HintController.hintcounter == HintController.maxHint) {
					admanager.GetComponent<AdManager10> ().ShowAdForHint ();
				} else {
					FinallyGiveHint ();
					PlayerPrefs.SetInt ("P95CLICK1", 1);
					HintController.hintcounter = HintController.hintcounter + 1;
					PlayerPrefs.SetInt ("HINTCOUNTER", HintController.hintcounter);
				}
			}
			else {
				FinallyGiveHint ();
			}
		}
		if (Application.loadedLevel == 108) {
			if (PlayerPrefs.GetInt ("P96CLICK1") == 0) {
				if (HintController.hintcounter == HintController.maxHint) {
					admanager.GetComponent<AdManager10> ().ShowAdForHint ();
				} else {
					FinallyGiveHint ();
					PlayerPrefs.SetInt ("P96CLICK1", 1);
					HintController.hintcounter = HintController.hintcounter + 1;
					PlayerPrefs.SetInt ("HINTCOUNTER", HintController.hintcounter);
				}
			}
			else {
				FinallyGiveHint ();
			}
		}
		if (Application.loadedLevel == 109) {
			if (PlayerPrefs.GetInt ("P97CLICK1") == 0) {
				if (HintController.hintcounter == HintController.maxHint) {
					admanager.GetComponent<AdManager10> ().ShowAdForHint ();
				} else {
					FinallyGiveHint ();
					PlayerPrefs.SetInt ("P97CLICK1", 1);
					HintController.hintcounter = HintController.hintcounter + 1;
					PlayerPrefs.SetInt ("HINTCOUNTER", HintController.hintcounter);
				}
			}
			else {
				FinallyGiveHint ();
			}
		}
		if (Application.loadedLevel == 110) {
			if (PlayerPrefs.GetInt ("P98CLICK1") == 0) {
				if (HintController.hintcounter == HintController.maxHint) {
					admanager.GetComponent<AdManager10> ().ShowAdForHint ();
				} else {
					FinallyGiveHint ();
					PlayerPrefs.SetInt ("P98CLICK1", 1);
					HintController.hintcounter = HintController.hintcounter + 1;
					PlayerPrefs.SetInt ("HINTCOUNTER", HintController.hintcounter);
				}
			}
			else {
				FinallyGiveHint ();
			}
		}
		if (Application.loadedLevel == 111) {
			if (PlayerPrefs.GetInt ("P99CLICK1") == 0) {
				if (HintController.hintcounter == HintController.maxHint) {
					admanager.GetComponent<AdManager10> ().ShowAdForHint ();
				} else {
					FinallyGiveHint ();
					PlayerPrefs.SetInt ("P99CLICK1", 1);
					HintController.hintcounter = HintController.hintcounter + 1;
					PlayerPrefs.SetInt ("HINTCOUNTER", HintController.hintcounter);
				}
			}
			else {
				FinallyGiveHint ();
			}
		}
		if (Application.loadedLevel == 112) {
			if (PlayerPrefs.GetInt ("P100CLICK1") == 0) {
				if (HintController.hintcounter == HintController.maxHint) {
					admanager.GetComponent<AdManager10> ().ShowAdForHint ();
				} else {
					FinallyGiveHint ();
					PlayerPrefs.SetInt ("P100CLICK1", 1);
					HintController.hintcounter = HintController.hintcounter + 1;
					PlayerPrefs.SetInt ("HINTCOUNTER", HintController.hintcounter);
				}
			}
			else {
				FinallyGiveHint ();
			}
		}
	}

	/// <summary>
	/// The two branches together cover every counter value and set the same three objects. So
	/// closing always hides the panel and the yellow button and leaves the reopen button showing.
	/// </summary>
	public void CloseHint()
	{
		if (HintController.hintcounter < HintController.maxHint) {
			hintButtonYellow.SetActive (false);
			hintwithoutads.SetActive (true);
			Hintpanel.SetActive (false);
		}
		if (HintController.hintcounter >= HintController.maxHint) {
			hintwithoutads.SetActive (true);
			hintButtonYellow.SetActive (false);
			Hintpanel.SetActive (false);
		}
	}
	/// <summary>
	/// The panel opens with the yellow button on. Below the limit it hides the white button; at or
	/// above the limit it hides the ad button, whichever of the two Awake or Update would have
	/// shown.
	/// </summary>
	public void FinallyGiveHint()
	{
		if (HintController.hintcounter < HintController.maxHint) {
			hintButtonWhite.SetActive (false);
			hintButtonYellow.SetActive (true);
			Hintpanel.SetActive (true);
		}

		if (HintController.hintcounter >= HintController.maxHint) {
			hintads.SetActive (false);
			hintButtonYellow.SetActive (true);
			Hintpanel.SetActive (true);
		}
	}
	/// <summary>
	/// Opens the panel and the yellow button and hides the reopen button, without checking the
	/// counter or the level flag.
	/// </summary>
	public void AdDekhLiaAdAbKitniBaarBhiDekhLe(){
		hintwithoutads.SetActive (false);
		hintButtonYellow.SetActive (true);
		Hintpanel.SetActive (true);

	}
}
