/*
 * Runs the hint flow for scenes 37 to 46. It uses the same PlayerPrefs layout as the other hint
 * controllers: one "hint taken" flag per puzzle plus the shared HINTCOUNTER. Awake restores the
 * buttons from saved flags and builds this scene's keys with an offset of 6. Update keeps the
 * remaining-hints label and the ad button in line with the saved count. GiveHint decides between a
 * free hint through FinallyGiveHint and AdManager4.ShowAdForHint. CloseHint and
 * AdDekhLiaAdAbKitniBaarBhiDekhLe toggle the panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class HintController4 : MonoBehaviour
{
	/// <summary>
	/// Opened by FinallyGiveHint and AdDekhLiaAdAbKitniBaarBhiDekhLe, closed by CloseHint.
	/// </summary>
	public GameObject Hintpanel;

	public GameObject hintButtonYellow;

	/// <summary>
	/// Hidden once this puzzle's hint is taken or when the ad button takes its place.
	/// </summary>
	public GameObject hintButtonWhite;

	public GameObject admanager;

	/// <summary>
	/// Activated when the hint here counts as taken, and by every CloseHint call.
	/// </summary>
	public GameObject hintwithoutads;

	/// <summary>
	/// Replaces the white button when the shared count equals maxHint and the puzzle is unsolved
	/// with no hint taken.
	/// </summary>
	public GameObject hintads;

	/// <summary>
	/// Displays maxHint minus hintcounter.
	/// </summary>
	public Text text;

	/// <summary>
	/// Applied to question as the hint on scene 39 instead of opening the panel.
	/// </summary>
	public Font inception;

	public Text question;

	/// <summary>
	/// PlayerPrefs key "p" plus (scene index - 6). A value of 1 means solved.
	/// </summary>
	private string solvedKey;

	private string hintKey;

	private void Awake()
	{
		// Scenes 37 to 46 map to flags P31CLICK1 to P40CLICK1. A missing key reads as 0, so on a
		// first run every branch is skipped.
		if (Application.loadedLevel == 37 && PlayerPrefs.GetInt("P31CLICK1") == 1)
		{
			this.hintButtonWhite.SetActive(false);
			this.hintwithoutads.SetActive(true);
		}
		if (Application.loadedLevel == 38 && PlayerPrefs.GetInt("P32CLICK1") == 1)
		{
			this.hintButtonWhite.SetActive(false);
			this.hintwithoutads.SetActive(true);
		}
		// Scene 39 restores the swapped font rather than showing the unlocked button, as
		// FinallyGiveHint does for that scene.
		if (Application.loadedLevel == 39 && PlayerPrefs.GetInt("P33CLICK1") == 1)
		{
			this.hintButtonWhite.SetActive(false);
			this.question.font = this.inception;
		}
		if (Application.loadedLevel == 40 && PlayerPrefs.GetInt("P34CLICK1") == 1)
		{
			this.hintButtonWhite.SetActive(false);
			this.hintwithoutads.SetActive(true);
		}
		if (Application.loadedLevel == 41 && PlayerPrefs.GetInt("P35CLICK1") == 1)
		{
			this.hintButtonWhite.SetActive(false);
			this.hintwithoutads.SetActive(true);
		}
		if (Application.loadedLevel == 42 && PlayerPrefs.GetInt("P36CLICK1") == 1)
		{
			this.hintButtonWhite.SetActive(false);
			this.hintwithoutads.SetActive(true);
		}
		if (Application.loadedLevel == 43 && PlayerPrefs.GetInt("P37CLICK1") == 1)
		{
			this.hintButtonWhite.SetActive(false);
			this.hintwithoutads.SetActive(true);
		}
		if (Application.loadedLevel == 44 && PlayerPrefs.GetInt("P38CLICK1") == 1)
		{
			this.hintButtonWhite.SetActive(false);
			this.hintwithoutads.SetActive(true);
		}
		if (Application.loadedLevel == 45 && PlayerPrefs.GetInt("P39CLICK1") == 1)
		{
			this.hintButtonWhite.SetActive(false);
			this.hintwithoutads.SetActive(true);
		}
		if (Application.loadedLevel == 46 && PlayerPrefs.GetInt("P40CLICK1") == 1)
		{
			this.hintButtonWhite.SetActive(false);
			this.hintwithoutads.SetActive(true);
		}
		// Scene 37 gives "p31" and "P31CLICK1". The offset here is 6, not 5, so the keys line up
		// with the flags tested above.
		this.solvedKey = "p" + (Application.loadedLevel - 6).ToString();
		this.hintKey = "P" + (Application.loadedLevel - 6).ToString() + "CLICK1";
		// Pulls the saved count into the shared static before the cap checks.
		HintController.hintcounter = PlayerPrefs.GetInt("HINTCOUNTER");
		// Both checks need the count exactly at the cap and the puzzle unsolved. A hint not yet
		// taken gets the ad button; a hint already taken gets the unlocked button and the ad
		// button is hidden.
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
		this.text.text = (HintController.maxHint - HintController.hintcounter).ToString();
	}

	private void Update()
	{
		// Needs an AudioSource on this GameObject, since the GetComponent result is used without a
		// check.
		base.gameObject.GetComponent<AudioSource>().volume = PlayerPrefs.GetFloat("Volume");
		// Per-frame reload so the ad button shows up right after GiveHint saves the count that
		// reaches the cap.
		HintController.hintcounter = PlayerPrefs.GetInt("HINTCOUNTER");
		this.text.text = (HintController.maxHint - HintController.hintcounter).ToString();
		if (HintController.maxHint == HintController.hintcounter && PlayerPrefs.GetInt(this.solvedKey) != 1 && PlayerPrefs.GetInt(this.hintKey) != 1)
		{
			this.hintButtonWhite.SetActive(false);
			this.hintads.SetActive(true);
		}
	}

	/// <summary>
	/// Only the block matching the current scene runs. An untaken hint at the cap requests an ad
	/// and leaves flags and count as they are. Below the cap the hint is shown, the flag is set to
	/// 1, and the count is incremented and saved. An already-taken hint is shown again at no cost.
	/// </summary>
	public void GiveHint()
	{
		if (Application.loadedLevel == 37)
		{
			if (PlayerPrefs.GetInt("P31CLICK1") == 0)
			{
				if (HintController.hintcounter == HintController.maxHint)
				{
					this.admanager.GetComponent<AdManager4>().ShowAdForHint();
				}
				else
				{
					// Called before the increment, so FinallyGiveHint takes its below-cap branch
					// here.
					FinallyGiveHint();
					PlayerPrefs.SetInt("P31CLICK1", 1);
					HintController.hintcounter++;
					// Saved at once because Update replaces the static with the stored value every
					// frame.
					PlayerPrefs.SetInt("HINTCOUNTER", HintController.hintcounter);
				}
			}
			else
			{
				// Reopening a taken hint costs nothing.
				FinallyGiveHint();
			}
		}
		if (Application.loadedLevel == 38)
		{
			if (PlayerPrefs.GetInt("P32CLICK1") == 0)
			{
				if (HintController.hintcounter == HintController.maxHint)
				{
					this.admanager.GetComponent<AdManager4>().ShowAdForHint();
				}
				else
				{
					FinallyGiveHint();
					PlayerPrefs.SetInt("P32CLICK1", 1);
					HintController.hintcounter++;
					PlayerPrefs.SetInt("HINTCOUNTER", HintController.hintcounter);
				}
			}
			else
			{
				FinallyGiveHint();
			}
		}
		if (Application.loadedLevel == 39)
		{
			if (PlayerPrefs.GetInt("P33CLICK1") == 0)
			{
				if (HintController.hintcounter == HintController.maxHint)
				{
					this.admanager.GetComponent<AdManager4>().ShowAdForHint();
				}
				else
				{
					FinallyGiveHint();
					PlayerPrefs.SetInt("P33CLICK1", 1);
					HintController.hintcounter++;
					PlayerPrefs.SetInt("HINTCOUNTER", HintController.hintcounter);
				}
			}
			else
			{
				FinallyGiveHint();
			}
		}
		if (Application.loadedLevel == 40)
		{
			if (PlayerPrefs.GetInt("P34CLICK1") == 0)
			{
				if (HintController.hintcounter == HintController.maxHint)
				{
					this.admanager.GetComponent<AdManager4>().ShowAdForHint();
				}
				else
				{
					FinallyGiveHint();
					PlayerPrefs.SetInt("P34CLICK1", 1);
					HintController.hintcounter++;
					PlayerPrefs.SetInt("HINTCOUNTER", HintController.hintcounter);
				}
			}
			else
			{
				FinallyGiveHint();
			}
		}
		if (Application.loadedLevel == 41)
		{
			if (PlayerPrefs.GetInt("P35CLICK1") == 0)
			{
				if (HintController.hintcounter == HintController.maxHint)
				{
					this.admanager.GetComponent<AdManager4>().ShowAdForHint();
				}
				else
				{
					FinallyGiveHint();
					PlayerPrefs.SetInt("P35CLICK1", 1);
					HintController.hintcounter++;
					PlayerPrefs.SetInt("HINTCOUNTER", HintController.hintcounter);
				}
			}
			else
			{
				FinallyGiveHint();
			}
		}
		if (Application.loadedLevel == 42)
		{
			if (PlayerPrefs.GetInt("P36CLICK1") == 0)
			{
				if (HintController.hintcounter == HintController.maxHint)
				{
					this.admanager.GetComponent<AdManager4>().ShowAdForHint();
				}
				else
				{
					FinallyGiveHint();
					PlayerPrefs.SetInt("P36CLICK1", 1);
					HintController.hintcounter++;
					PlayerPrefs.SetInt("HINTCOUNTER", HintController.hintcounter);
				}
			}
			else
			{
				FinallyGiveHint();
			}
		}
		if (Application.loadedLevel == 43)
		{
			if (PlayerPrefs.GetInt("P37CLICK1") == 0)
			{
				if (HintController.hintcounter == HintController.maxHint)
				{
					this.admanager.GetComponent<AdManager4>().ShowAdForHint();
				}
				else
				{
					FinallyGiveHint();
					PlayerPrefs.SetInt("P37CLICK1", 1);
					HintController.hintcounter++;
					PlayerPrefs.SetInt("HINTCOUNTER", HintController.hintcounter);
				}
			}
			else
			{
				FinallyGiveHint();
			}
		}
		if (Application.loadedLevel == 44)
		{
			if (PlayerPrefs.GetInt("P38CLICK1") == 0)
			{
				if (HintController.hintcounter == HintController.maxHint)
				{
					this.admanager.GetComponent<AdManager4>().ShowAdForHint();
				}
				else
				{
					FinallyGiveHint();
					PlayerPrefs.SetInt("P38CLICK1", 1);
					HintController.hintcounter++;
					PlayerPrefs.SetInt("HINTCOUNTER", HintController.hintcounter);
				}
			}
			else
			{
				FinallyGiveHint();
			}
		}
		if (Application.loadedLevel == 45)
		{
			if (PlayerPrefs.GetInt("P39CLICK1") == 0)
			{
				if (HintController.hintcounter == HintController.maxHint)
				{
					this.admanager.GetComponent<AdManager4>().ShowAdForHint();
				}
				else
				{
					FinallyGiveHint();
					PlayerPrefs.SetInt("P39CLICK1", 1);
					HintController.hintcounter++;
					PlayerPrefs.SetInt("HINTCOUNTER", HintController.hintcounter);
				}
			}
			else
			{
				FinallyGiveHint();
			}
		}
		if (Application.loadedLevel == 46)
		{
			if (PlayerPrefs.GetInt("P40CLICK1") == 0)
			{
				if (HintController.hintcounter == HintController.maxHint)
				{
					this.admanager.GetComponent<AdManager4>().ShowAdForHint();
				}
				else
				{
					FinallyGiveHint();
					PlayerPrefs.SetInt("P40CLICK1", 1);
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
	/// Both branches produce the same result. The panel and yellow button are hidden, and the
	/// unlocked button is shown so the hint can be reopened.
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
	/// Scene 39 reveals the hint by changing the question's font. Other scenes open the panel with
	/// the yellow button. The count decides whether the white button (below the cap) or the ad
	/// button (at or above it) is hidden.
	/// </summary>
	public void FinallyGiveHint()
	{
		if (Application.loadedLevel == 39)
		{
			if (HintController.hintcounter < HintController.maxHint)
			{
				this.question.font = this.inception;
				this.hintButtonWhite.SetActive(false);
			}
			if (HintController.hintcounter >= HintController.maxHint)
			{
				this.question.font = this.inception;
				this.hintads.SetActive(false);
			}
		}
		if (Application.loadedLevel != 39)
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
	/// Shows the panel and yellow button and hides the unlocked button. No count or flag is
	/// changed.
	/// </summary>
	public void AdDekhLiaAdAbKitniBaarBhiDekhLe()
	{
		this.hintwithoutads.SetActive(false);
		this.hintButtonYellow.SetActive(true);
		this.Hintpanel.SetActive(true);
	}
}
