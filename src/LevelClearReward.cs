/*
 * Shows the Levelunlock object only when the score is exactly 7, and hides it on close.
 */
using UnityEngine;

public class LevelClearReward : MonoBehaviour {

	public GameObject Levelunlock;


	public void Levelunlockreward()
	{
		if(ScoreKeeper.score==7)
		{
			Levelunlock.SetActive(true);

		}
	}

	public void CloseReward()
	{

		Levelunlock.SetActive(false);

	}
}
