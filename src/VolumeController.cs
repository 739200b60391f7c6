/*
 * Handles the sound on/off toggle by storing Volume as 0 or 1 and mirroring it in the toggle icons
 * and the click sound.
 */
using UnityEngine;

public class VolumeController : MonoBehaviour {

	public GameObject SoundON;
	public GameObject SoundOF;

	public GameObject clickSound;

	public GameObject levelunlockreward;


	void Awake()
	{
		// On first run, sets Volume to 1 and marks FirstPlay so this happens only once.
		if (PlayerPrefs.GetInt ("FirstPlay") == 0) {
			PlayerPrefs.SetFloat ("Volume" , 1.0f);
			PlayerPrefs.SetInt("FirstPlay" , 1);
		}
	}

	void Start()
	{
		// The icons are synced only when Volume is exactly 0 or 1. Any other stored value leaves
		// both icons in their scene state.
		if (PlayerPrefs.GetFloat ("Volume") == 0.0f) {
			SoundON.SetActive (false);
			SoundOF.SetActive (true);
			clickSound.GetComponent<AudioSource> ().volume = 0f;

		}

		if (PlayerPrefs.GetFloat ("Volume") == 1.0f) {
			SoundOF.SetActive (false);
			SoundON.SetActive (true);
			clickSound.GetComponent<AudioSource> ().volume = 1f;
		}
	}

	/// <summary>
	/// Other scripts reread Volume every frame, such as HintController.Update, so the new value
	/// also reaches them.
	/// </summary>
	public void SoundOff()
	{

		SoundON.SetActive (false);
		SoundOF.SetActive (true);
		PlayerPrefs.SetFloat ("Volume", 0f);
		clickSound.GetComponent<AudioSource> ().volume = 0f;

	}

	public void SoundOn()
	{
		SoundOF.SetActive (false);
		SoundON.SetActive (true);
		PlayerPrefs.SetFloat ("Volume", 1f);
		clickSound.GetComponent<AudioSource> ().volume = 1f;

	}

}
