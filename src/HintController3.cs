/*
 * Runs the hint flow for scenes 26 to 35. It keeps a per-puzzle "hint taken" flag and a hint count
 * shared by all controllers in PlayerPrefs. Awake rebuilds the button state from the saved flags
 * and derives this scene's keys. Update re-reads the shared count every frame and swaps in the ad
 * button once the count reaches the cap. GiveHint either spends a free hint through
 * FinallyGiveHint or calls AdManager3.ShowAdForHint, and CloseHint hides the panel again.
 * HintController.hintcounter and HintController.maxHint are static fields defined elsewhere and
 * shared with other controllers.
 */
using UnityEngine;
using UnityEngine.UI;

public class HintController3 : MonoBehaviour
{
	/// <summary>
	/// Opened by FinallyGiveHint and AdDekhLiaAdAbKitniBaarBhiDekhLe, closed by CloseHint.
	/// </summary>
	public GameObject Hintpanel;

	public GameObject hintButtonYellow;

	/// <summary>
	/// Hidden as soon as this puzzle's hint is taken, or when the ad button replaces it.
	/// </summary>
	public GameObject hintButtonWhite;

	public GameObject admanager;

	/// <summary>
	/// Activated whenever the hint for this puzzle counts as taken, and by every CloseHint call.
	/// </summary>
	public GameObject hintwithoutads;

	/// <summary>
	/// Shown instead of the white button when the shared count equals maxHint and this puzzle is
	/// neither solved nor already hinted.
	/// </summary>
	public GameObject hintads;

	/// <summary>
	/// Shows the hints left, computed as maxHint minus hintcounter.
	/// </summary>
	public Text text;

	/// <summary>
	/// Assigned to question as the hint itself on scene 31, which has no panel step.
	/// </summary>
	public Font harrypoter;

	public Text question;

	/// <summary>
	/// PlayerPrefs key "p" plus (scene index - 5). A value of 1 marks the puzzle as solved. It is
	/// set in Awake, which Unity always runs before Update reads it.
	/// </summary>
	private string solvedKey;

	private string hintKey;

	private void Awake()
	{
		// Scenes 26 to 35 map to flags P21CLICK1 to P30CLICK1. A value of 1 means the hint was
		// already taken. PlayerPrefs.GetInt returns 0 for a missing key, so on a first run no
		// branch fires.
		if (Application.loadedLevel == 26 && PlayerPrefs.GetInt("P21CLICK1") == 1)
		{
			this.hintButtonWhite.SetActive(false);
			this.hintwithoutads.SetActive(true);
		}
		if (Application.loadedLevel == 27 && PlayerPrefs.GetInt("P22CLICK1") == 1)
		{
			this.hintButtonWhite.SetActive(false);
			this.hintwithoutads.SetActive(true);
		}
		if (Application.loadedLevel == 28 && PlayerPrefs.GetInt("P23CLICK1") == 1)
		{
			this.hintButtonWhite.SetActive(false);
			this.hintwithoutads.SetActive(true);
		}
		if (Application.loadedLevel == 29 && PlayerPrefs.GetInt("P24CLICK1") == 1)
		{
			this.hintButtonWhite.SetActive(false);
			this.hintwithoutads.SetActive(true);
		}
		if (Application.loadedLevel == 30 && PlayerPrefs.GetInt("P25CLICK1") == 1)
		{
			this.hintButtonWhite.SetActive(false);
			this.hintwithoutads.SetActive(true);
		}
		// Scene 31 reapplies the swapped question font rather than showing the unlocked button,
		// mirroring FinallyGiveHint's special case.
		if (Application.loadedLevel == 31 && PlayerPrefs.GetInt("P26CLICK1") == 1)
		{
			this.hintButtonWhite.SetActive(false);
			this.question.font = this.harrypoter;
		}
		if (Application.loadedLevel == 32 && PlayerPrefs.GetInt("P27CLICK1") == 1)
		{
			this.hintButtonWhite.SetActive(false);
			this.hintwithoutads.SetActive(true);
		}
		if (Application.loadedLevel == 33 && PlayerPrefs.GetInt("P28CLICK1") == 1)
		{
			this.hintButtonWhite.SetActive(false);
			this.hintwithoutads.SetActive(true);
		}
		if (Application.loadedLevel == 34 && PlayerPrefs.GetInt("P29CLICK1") == 1)
		{
			this.hintButtonWhite.SetActive(false);
			this.hintwithoutads.SetActive(true);
		}
		if (Application.loadedLevel == 35 && PlayerPrefs.GetInt("P30CLICK1") == 1)
		{
			this.hintButtonWhite.SetActive(false);
			this.hintwithoutads.SetActive(true);
		}
		// Scene 26 gives solvedKey "p21" and hintKey "P21CLICK1", the same flag the chain above
		// tests.
		this.solvedKey = "p" + (Application.loadedLevel - 5).ToString();
		this.hintKey = "P" + (Application.loadedLevel - 5).ToString() + "CLICK1";
		// Loads the saved count into the shared static so the cap checks below use the persisted
		// value.
		HintController.hintcounter = PlayerPrefs.GetInt("HINTCOUNTER");
		// At the cap, an unsolved puzzle without a taken hint shows the ad button. An unsolved
		// puzzle whose hint was taken shows the free unlocked button. A solved puzzle matches
		// neither and keeps the earlier state.
		if (HintController.hintcounter == HintController.maxHint && PlayerPrefs.GetInt(this.solvedKey) != 1 && PlayerPrefs.GetInt(this.hintKey) != 1)
		{
			this.hintButtonWhite.SetActive(false);
			this.hintads.SetActive(true);
		}
		if (HintController.hintcounter == HintController.maxHint && PlayerPrefs.GetInt(this.solvedKey) != 1 && PlayerPrefs.GetInt(this.hintKey) == 1)
		{
			this.hintButtonWhite.SetActive(false);
			this.hintads.SetActive(false);
			this.hintwithoutads.SetActive(true);
		}
		// For example, with maxHint 3 and two hints used, the label reads "1".
		this.text.text = (HintController.maxHint - HintController.hintcounter).ToString();
	}

	private void Update()
	{
		// Requires an AudioSource on this same GameObject, because GetComponent's result is used
		// directly.
		base.gameObject.GetComponent<AudioSource>().volume = PlayerPrefs.GetFloat("Volume");
		// Reloading every frame picks up increments saved by GiveHint, so the ad button appears
		// the frame after the last free hint is spent. The "already hinted" case is left to Awake.
		HintController.hintcounter = PlayerPrefs.GetInt("HINTCOUNTER");
		this.text.text = (HintController.maxHint - HintController.hintcounter).ToString();
		if (HintController.maxHint == HintController.hintcounter && PlayerPrefs.GetInt(this.solvedKey) != 1 && PlayerPrefs.GetInt(this.hintKey) != 1)
		{
			this.hintButtonWhite.SetActive(false);
			this.hintads.SetActive(true);
		}
	}

	/// <summary>
	/// For the current scene's flag there are three outcomes. If the hint is not yet taken and the
	/// count is at the cap, an ad is requested and nothing is saved. If it is not yet taken and the
	/// count is below the cap, the hint is shown, the flag is set, and the count is incremented and
	/// saved. If it was already taken, the hint is shown again for free. Scenes outside 26 to 35 do
	/// nothing.
	/// </summary>
	public void GiveHint()
	{
		if (Application.loadedLevel == 26)
		{
			if (PlayerPrefs.GetInt("P21CLICK1") == 0)
			{
				if (HintController.hintcounter == HintController.maxHint)
				{
					this.admanager.GetComponent<AdManager3>().ShowAdForHint();
				}
				else
				{
					// Runs before the increment, so FinallyGiveHint always sees a count below the
					// cap on this path.
					FinallyGiveHint();
					PlayerPrefs.SetInt("P21CLICK1", 1);
					HintController.hintcounter++;
					// Saving right away keeps the stored count in step with the static, because
					// Update overwrites the static from PlayerPrefs every frame.
					PlayerPrefs.SetInt("HINTCOUNTER", HintController.hintcounter);
				}
			}
			else
			{
				// A hint taken earlier is shown again without touching the count.
				FinallyGiveHint();
			}
		}
		if (Application.loadedLevel == 27)
		{
			if (PlayerPrefs.GetInt("P22CLICK1") == 0)
			{
				if (HintController.hintcounter == HintController.maxHint)
				{
					this.admanager.GetComponent<AdManager3>().ShowAdForHint();
				}
				else
				{
					FinallyGiveHint();
					PlayerPrefs.SetInt("P22CLICK1", 1);
					HintController.hintcounter++;
					PlayerPrefs.SetInt("HINTCOUNTER", HintController.hintcounter);
				}
			}
			else
			{
				FinallyGiveHint();
			}
		}
		if (Application.loadedLevel == 28)
		{
			if (PlayerPrefs.GetInt("P23CLICK1") == 0)
			{
				if (HintController.hintcounter == HintController.maxHint)
				{
					this.admanager.GetComponent<AdManager3>().ShowAdForHint();
				}
				else
				{
					FinallyGiveHint();
					PlayerPrefs.SetInt("P23CLICK1", 1);
					HintController.hintcounter++;
					PlayerPrefs.SetInt("HINTCOUNTER", HintController.hintcounter);
				}
			}
			else
			{
				FinallyGiveHint();
			}
		}
		if (Application.loadedLevel == 29)
		{
			if (PlayerPrefs.GetInt("P24CLICK1") == 0)
			{
				if (HintController.hintcounter == HintController.maxHint)
				{
					this.admanager.GetComponent<AdManager3>().ShowAdForHint();
				}
				else
				{
					FinallyGiveHint();
					PlayerPrefs.SetInt("P24CLICK1", 1);
					HintController.hintcounter++;
					PlayerPrefs.SetInt("HINTCOUNTER", HintController.hintcounter);
				}
			}
			else
			{
				FinallyGiveHint();
			}
		}
		if (Application.loadedLevel == 30)
		{
			if (PlayerPrefs.GetInt("P25CLICK1") == 0)
			{
				if (HintController.hintcounter == HintController.maxHint)
				{
					this.admanager.GetComponent<AdManager3>().ShowAdForHint();
				}
				else
				{
					FinallyGiveHint();
					PlayerPrefs.SetInt("P25CLICK1", 1);
					HintController.hintcounter++;
					PlayerPrefs.SetInt("HINTCOUNTER", HintController.hintcounter);
				}
			}
			else
			{
				FinallyGiveHint();
			}
		}
		if (Application.loadedLevel == 31)
		{
			if (PlayerPrefs.GetInt("P26CLICK1") == 0)
			{
				if (HintController.hintcounter == HintController.maxHint)
				{
					this.admanager.GetComponent<AdManager3>().ShowAdForHint();
				}
				else
				{
					FinallyGiveHint();
					PlayerPrefs.SetInt("P26CLICK1", 1);
					HintController.hintcounter++;
					PlayerPrefs.SetInt("HINTCOUNTER", HintController.hintcounter);
				}
			}
			else
			{
				FinallyGiveHint();
			}
		}
		if (Application.loadedLevel == 32)
		{
			if (PlayerPrefs.GetInt("P27CLICK1") == 0)
			{
				if (HintController.hintcounter == HintController.maxHint)
				{
					this.admanager.GetComponent<AdManager3>().ShowAdForHint();
				}
				else
				{
					FinallyGiveHint();
					PlayerPrefs.SetInt("P27CLICK1", 1);
					HintController.hintcounter++;
					PlayerPrefs.SetInt("HINTCOUNTER", HintController.hintcounter);
				}
			}
			else
			{
				FinallyGiveHint();
			}
		}
		if (Application.loadedLevel == 33)
		{
			if (PlayerPrefs.GetInt("P28CLICK1") == 0)
			{
				if (HintController.hintcounter == HintController.maxHint)
				{
					this.admanager.GetComponent<AdManager3>().ShowAdForHint();
				}
				else
				{
					FinallyGiveHint();
					PlayerPrefs.SetInt("P28CLICK1", 1);
					HintController.hintcounter++;
					PlayerPrefs.SetInt("HINTCOUNTER", HintController.hintcounter);
				}
			}
			else
			{
				FinallyGiveHint();
			}
		}
		if (Application.loadedLevel == 34)
		{
			if (PlayerPrefs.GetInt("P29CLICK1") == 0)
			{
				if (HintController.hintcounter == HintController.maxHint)
				{
					this.admanager.GetComponent<AdManager3>().ShowAdForHint();
				}
				else
				{
					FinallyGiveHint();
					PlayerPrefs.SetInt("P29CLICK1", 1);
					HintController.hintcounter++;
					PlayerPrefs.SetInt("HINTCOUNTER", HintController.hintcounter);
				}
			}
			else
			{
				FinallyGiveHint();
			}
		}
		if (Application.loadedLevel == 35)
		{
			if (PlayerPrefs.GetInt("P30CLICK1") == 0)
			{
				if (HintController.hintcounter == HintController.maxHint)
				{
					this.admanager.GetComponent<AdManager3>().ShowAdForHint();
				}
				else
				{
					FinallyGiveHint();
					PlayerPrefs.SetInt("P30CLICK1", 1);
					HintController.hintcounter++;
					PlayerPrefs.SetInt("HINTCOUNTER", HintController.hintcounter);
				}
			}
			else
			{
				FinallyGiveHint();
			}
		}
	}

	/// <summary>
	/// Both branches set the same three states, so the count doesn't change the result. The panel
	/// and yellow button are hidden, and the unlocked button is shown so the hint can be reopened.
	/// </summary>
	public void CloseHint()
	{
		if (HintController.hintcounter < HintController.maxHint)
		{
			this.hintButtonYellow.SetActive(false);
			this.hintwithoutads.SetActive(true);
			this.Hintpanel.SetActive(false);
		}
		if (HintController.hintcounter >= HintController.maxHint)
		{
			this.hintwithoutads.SetActive(true);
			this.hintButtonYellow.SetActive(false);
			this.Hintpanel.SetActive(false);
		}
	}

	/// <summary>
	/// On scene 31 the hint is revealed by switching the question's font. On other scenes the panel
	/// opens with the yellow button. Below the cap the white button is hidden; at or above it the
	/// ad button is hidden instead.
	/// </summary>
	public void FinallyGiveHint()
	{
		if (Application.loadedLevel == 31)
		{
			if (HintController.hintcounter < HintController.maxHint)
			{
				this.question.font = this.harrypoter;
				this.hintButtonWhite.SetActive(false);
			}
			if (HintController.hintcounter >= HintController.maxHint)
			{
				this.question.font = this.harrypoter;
				this.hintads.SetActive(false);
			}
		}
		if (Application.loadedLevel != 31)
		{
			if (HintController.hintcounter < HintController.maxHint)
			{
				this.hintButtonWhite.SetActive(false);
				this.hintButtonYellow.SetActive(true);
				this.Hintpanel.SetActive(true);
			}
			if (HintController.hintcounter >= HintController.maxHint)
			{
				this.hintads.SetActive(false);
				this.hintButtonYellow.SetActive(true);
				this.Hintpanel.SetActive(true);
			}
		}
	}

	/// <summary>
	/// Opens the panel and yellow button without changing the count or any PlayerPrefs flag.
	/// </summary>
	public void AdDekhLiaAdAbKitniBaarBhiDekhLe()
	{
		this.hintwithoutads.SetActive(false);
		this.hintButtonYellow.SetActive(true);
		this.Hintpanel.SetActive(true);
	}
}
