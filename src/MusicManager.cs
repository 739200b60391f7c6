/*
 * Sets this object's music volume on Awake and stops it in any scene other than index 0.
 */
using UnityEngine;

public class MusicManager : MonoBehaviour {


	void Awake()
	{

		// FirstPlay stays 0 until VolumeController records a first run, so the volume defaults to
		// full until then.
		if (PlayerPrefs.GetInt ("FirstPlay") == 0) {
			gameObject.GetComponent<AudioSource> ().volume =  1f;
		}
		else gameObject.GetComponent<AudioSource> ().volume = PlayerPrefs.GetFloat ("Volume");
		
	}


	void Update()
	{
		if(Application.loadedLevel!=0) gameObject.GetComponent<AudioSource> ().Stop ();
	}
}
