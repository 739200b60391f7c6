using UnityEngine;

public class levelunlockrewardvolume : MonoBehaviour {

	// Use this for initialization
	void Awake()
	{
		// Read once when the object wakes, so a later toggle does not change this source until it
		// wakes again.
		gameObject.GetComponent<AudioSource>().volume = PlayerPrefs.GetFloat ("Volume");
	}
}
