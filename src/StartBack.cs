/*
 * Shows the quit warning when Escape is pressed in the scene at build index 1.
 */
using UnityEngine;

public class StartBack : MonoBehaviour {
	public GameObject quitWarning;
	
	void Update () {
		if (Application.loadedLevel == 1) {
			if (Input.GetKeyDown (KeyCode.Escape)) {
				quitWarning.SetActive(true);
			}
		}
	}
}
