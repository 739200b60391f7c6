/*
 * Checks typed answers for ten level-6 questions, each through its own public Check method, and
 * keeps a count of wrong answers for each question. Awake loads the ten counts from PlayerPrefs
 * keys WA51 to WA60 and caches the panel's Animator and the two AudioSources. Update writes the
 * counts, the level-6 score and the total score back to PlayerPrefs every frame, so anything a
 * Check call changes is saved on the next frame. A correct answer marks the question solved and
 * swaps the input panel for the revealed answer. A wrong one plays feedback and, when the count
 * reaches a set value, shows a hint or skip suggestion for two seconds.
 */
using UnityEngine;
using UnityEngine.UI;
public class AnswerChecker6 : MonoBehaviour {
	/// <summary>
	/// Awake reads both an Animator and an AudioSource from answerPanel, and the wrong-answer path
	/// triggers the one and plays the other; a correct answer hides the panel.
	/// </summary>
	public GameObject answerPanel;
	/// <summary>
	/// Star needs an AudioSource, whose sound plays when the star is shown after a correct answer.
	/// </summary>
	public GameObject Star;
	public GameObject hint;
	public GameObject showAnswer;
	public GameObject ClickSound;
	public GameObject Skip;
	public GameObject hintads;
	public GameObject bulbwithoutads;
	/// <summary>
	/// HintSuggestion turns this on for two seconds and CloseHintSuggestion turns it off;
	/// skipsuggestion follows the same pattern through SkipSuggestion.
	/// </summary>
	public GameObject hintsuggestion;
	public GameObject skipsuggestion;
	public InputField answer;

	private Animator anim;
	private AudioSource audio;
	private AudioSource audioStar;

	/// <summary>
	/// Wrong-answer counts for questions 51 to 60: Check1 uses WAC51 and Check10 uses WAC60. Each
	/// grows by one per wrong answer, and nothing in this class lowers it.
	/// </summary>
	int WAC51;int WAC52;int WAC53;int WAC54;int WAC55;int WAC56;int WAC57;int WAC58;int WAC59;int WAC60;

	void Awake()
	{
		// PlayerPrefs.GetInt returns 0 for a key that was never written, so on a first run every
		// count starts at zero.
		WAC51=PlayerPrefs.GetInt("WA51");
		WAC52=PlayerPrefs.GetInt("WA52");
		WAC53=PlayerPrefs.GetInt("WA53");
		WAC54=PlayerPrefs.GetInt("WA54");
		WAC55=PlayerPrefs.GetInt("WA55");
		WAC56=PlayerPrefs.GetInt("WA56");
		WAC57=PlayerPrefs.GetInt("WA57");
		WAC58=PlayerPrefs.GetInt("WA58");
		WAC59=PlayerPrefs.GetInt("WA59");
		WAC60=PlayerPrefs.GetInt("WA60");
		// These components are cached here, before any Update or Check call, because both of those
		// use them.
		anim = answerPanel.GetComponent<Animator>();
		audio = answerPanel.GetComponent<AudioSource>();
		audioStar = Star.GetComponent<AudioSource> ();
		// The click sound's volume is read only once, at startup. A missing Volume key reads as 0
		// and mutes it, and later changes to Volume do not reach it.
		ClickSound.GetComponent<AudioSource> ().volume = PlayerPrefs.GetFloat ("Volume");
	}

	void Update()
	{
		// Saving on every frame is how counts raised inside the Check methods get persisted, since
		// those methods never write the WA keys themselves.
		PlayerPrefs.SetInt("WA51",WAC51);
		PlayerPrefs.SetInt("WA52",WAC52);
		PlayerPrefs.SetInt("WA53",WAC53);
		PlayerPrefs.SetInt("WA54",WAC54);
		PlayerPrefs.SetInt("WA55",WAC55);
		PlayerPrefs.SetInt("WA56",WAC56);
		PlayerPrefs.SetInt("WA57",WAC57);
		PlayerPrefs.SetInt("WA58",WAC58);
		PlayerPrefs.SetInt("WA59",WAC59);
		PlayerPrefs.SetInt("WA60",WAC60);
		// Volume is read again each frame, so a change to the key updates these two sources while
		// this object is active.
		audio.volume = PlayerPrefs.GetFloat ("Volume");
		audioStar.volume = PlayerPrefs.GetFloat ("Volume");
		// Both scores are static fields on other classes; the Check methods raise them, and these
		// lines copy them to SCOREL6 and SCORE.
		PlayerPrefs.SetInt ("SCOREL6",IndexController6.level6score);
		PlayerPrefs.SetInt ("SCORE", ScoreKeeper.score);
	}
	public void Check1()
	{
		// The input is lowercased, so case never matters, but spacing does. "The Notebook "
		// becomes "the notebook " and matches the third option, while " notebook" with a leading
		// space, or with two trailing spaces, matches none and counts as wrong.
		if(answer.text.ToLower()== "the notebook" || answer.text.ToLower() == "notebook"|| answer.text.ToLower()== "the notebook " || answer.text.ToLower() == "notebook " ){			
			// Storing 1 under p51 records question 51 as solved.
			PlayerPrefs.SetInt("p51",1);
				ScoreKeeper.score=ScoreKeeper.score +1;
			IndexController6.level6score=IndexController6.level6score +1;
			// Hides the hint, input and help controls, reveals the answer and star, and plays the
			// star sound; the wrong-answer count stays as it is.
			hint.SetActive (false);
			answerPanel.SetActive (false);
			showAnswer.SetActive (true);
			Star.SetActive (true);
			bulbwithoutads.SetActive (false);
			Skip.SetActive (false);
			hintads.SetActive (false);
			audioStar.Play ();
		}
		else{
			// On a wrong answer this fires the IsWrong trigger on the panel Animator, adds one to
			// WAC51 and plays the panel's sound.
			anim.SetTrigger ("IsWrong");
			WAC51++;
			audio.Play ();
			// The test is == rather than >=, so the suggestion appears only on the wrong answer
			// that makes the count exactly 4. If the saved count is 2, the second wrong try this
			// session reaches 4 and shows it, and the third reaches 5 and shows nothing.
			if(WAC51==4)
			{
				HintSuggestion ();
			}
		}

	}
	public void Check2()
	{
		// The only answer accepted is "fight club", with or without one trailing space.
		if(answer.text.ToLower()== "fight club" || answer.text.ToLower() == "fight club"  || answer.text.ToLower()== "fight club " || answer.text.ToLower() == "fight club " ){			
			answerPanel.SetActive (false);
			hint.SetActive (false);
			ScoreKeeper.score=ScoreKeeper.score + 1;
			IndexController6.level6score=IndexController6.level6score +1;
			PlayerPrefs.SetInt("p52",1);
			showAnswer.SetActive (true);
			Star.SetActive (true);
			bulbwithoutads.SetActive (false);
			Skip.SetActive (false);
			hintads.SetActive (false);
			audioStar.Play ();
		}
		else{
			anim.SetTrigger ("IsWrong");
			WAC52++;
			audio.Play ();
			// Each question sets its own threshold of 4 or 6 and its own choice of hint or skip
			// suggestion; this one suggests skipping at the sixth wrong answer.
			if(WAC52==6)
			{
				SkipSuggestion ();
			}
		}

	}
	public void Check3()
	{
		// The spelling "greese" is accepted as well as "grease".
		if(answer.text.ToLower()== "grease" || answer.text.ToLower() == "greese" || answer.text.ToLower()== "grease " ){			
			answerPanel.SetActive (false);
			hint.SetActive (false);
			ScoreKeeper.score=ScoreKeeper.score+ 1;
			IndexController6.level6score=IndexController6.level6score + 1;
			PlayerPrefs.SetInt("p53",1);
			showAnswer.SetActive (true);
			bulbwithoutads.SetActive (false);
			Star.SetActive (true);
			Skip.SetActive (false);
			hintads.SetActive (false);
			audioStar.Play ();
		}
		else{
			anim.SetTrigger ("IsWrong");
			WAC53++;
			audio.Play ();
			if(WAC53==4)
			{
				HintSuggestion ();
			}
		}

	}
	public void Check4()
	{
		// The title is accepted with or without its leading "the".
		if(answer.text.ToLower()== "the devil wears prada" || answer.text.ToLower() == "devil wears prada" || answer.text.ToLower()== "the devil wears prada " || answer.text.ToLower() == "devil wears prada " ){			
			answerPanel.SetActive (false);
			hint.SetActive (false);
			ScoreKeeper.score=ScoreKeeper.score+ 1;
			IndexController6.level6score=IndexController6.level6score + 1;
			PlayerPrefs.SetInt("p54",1);
			showAnswer.SetActive (true);
			bulbwithoutads.SetActive (false);
			Star.SetActive (true);
			Skip.SetActive (false);
			hintads.SetActive (false);
			audioStar.Play ();
		}
		else{
			anim.SetTrigger ("IsWrong");
			WAC54++;
			audio.Play ();
			if(WAC54==6)
			{
				SkipSuggestion ();
			}
		}

	}
	public void Check5()
	{
		if(answer.text.ToLower()== "the hobbit" || answer.text.ToLower() == "hobbit" || answer.text.ToLower()== "the hobbit " || answer.text.ToLower() == "hobbit " ){			
			answerPanel.SetActive (false);
			hint.SetActive (false);
			ScoreKeeper.score=ScoreKeeper.score+ 1;
			IndexController6.level6score=IndexController6.level6score + 1;
			PlayerPrefs.SetInt("p55",1);
			showAnswer.SetActive (true);
			bulbwithoutads.SetActive (false);
			Star.SetActive (true);
			Skip.SetActive (false);
			hintads.SetActive (false);
			audioStar.Play ();
		}
		else{
			anim.SetTrigger ("IsWrong");
			WAC55++;
			audio.Play ();
			if(WAC55==6)
			{
				// This question pairs the hint suggestion with the higher threshold of 6.
				HintSuggestion ();
			}
		}

	}
	public void Check6()
	{
		// Only the full title is accepted, optionally with one trailing space.
		if(answer.text.ToLower()== ("charlie and the chocolate factory")  || answer.text.ToLower() == ("charlie and the chocolate factory ") ){			
			answerPanel.SetActive (false);
			hint.SetActive (false);
			ScoreKeeper.score=ScoreKeeper.score + 1;
			IndexController6.level6score=IndexController6.level6score + 1;
			PlayerPrefs.SetInt("p56",1);
			showAnswer.SetActive (true);
			bulbwithoutads.SetActive (false);
			Star.SetActive (true);
			Skip.SetActive (false);
			hintads.SetActive (false);
			audioStar.Play ();
		}
		else{
			anim.SetTrigger ("IsWrong");
			WAC56++;
			audio.Play ();
			if(WAC56==6)
			{
				SkipSuggestion ();
			}
		}

	}
	public void Check7()
	{
		if(answer.text.ToLower()== "mrs doubtfire" || answer.text.ToLower() == "doubtfire" || answer.text.ToLower()== "mrs doubtfire " || answer.text.ToLower() == "doubtfire "){			
			answerPanel.SetActive (false);
			hint.SetActive (false);
			ScoreKeeper.score=ScoreKeeper.score + 1;
			IndexController6.level6score=IndexController6.level6score +1;
			PlayerPrefs.SetInt("p57",1);
			showAnswer.SetActive (true);
			bulbwithoutads.SetActive (false);
			Star.SetActive (true);
			Skip.SetActive (false);
			hintads.SetActive (false);
			audioStar.Play ();
		}
		else{
			anim.SetTrigger ("IsWrong");
			WAC57++;
			audio.Play ();
			if(WAC57==4)
			{
				HintSuggestion ();
			}
		}

	}
	public void Check8()
	{
		if(answer.text.ToLower()== "scarface" || answer.text.ToLower()== "scarface " ){			
			answerPanel.SetActive (false);
			hint.SetActive (false);
			ScoreKeeper.score=ScoreKeeper.score+ 1;
			IndexController6.level6score=IndexController6.level6score +1;
			PlayerPrefs.SetInt("p58",1);
			showAnswer.SetActive (true);
			bulbwithoutads.SetActive (false);
			Star.SetActive (true);
			Skip.SetActive (false);
			hintads.SetActive (false);
			audioStar.Play ();
		}
		else{
			anim.SetTrigger ("IsWrong");
			WAC58++;
			audio.Play ();
			if(WAC58==6)
			{
				SkipSuggestion ();
			}
		}

	}
	public void Check9()
	{
		// "matrix" and "the matrix" are both accepted.
		if(answer.text.ToLower()== ("matrix") ||answer.text.ToLower() == ("the matrix")  || answer.text.ToLower()== ("matrix ")  ||answer.text.ToLower() == ("the matrix ") ){			
			answerPanel.SetActive (false);
			hint.SetActive (false);
			ScoreKeeper.score=ScoreKeeper.score +1;
			IndexController6.level6score=IndexController6.level6score + 1;
			PlayerPrefs.SetInt("p59",1);
			showAnswer.SetActive (true);
			bulbwithoutads.SetActive (false);
			Star.SetActive (true);
			Skip.SetActive (false);
			hintads.SetActive (false);
			audioStar.Play ();
		}
		else{
			anim.SetTrigger ("IsWrong");
			WAC59++;
			audio.Play ();
			if(WAC59==4)
			{
				HintSuggestion ();
			}
		}

	}
	public void Check10()
	{
		// Either the film title or "james bond" counts as correct.
		if(answer.text.ToLower()== "casino royale" || answer.text.ToLower() == "james bond" || answer.text.ToLower()== "casino royale "  || answer.text.ToLower() == "james bond " ){			
			answerPanel.SetActive (false);
			hint.SetActive (false);
			ScoreKeeper.score=ScoreKeeper.score +1;
			IndexController6.level6score=IndexController6.level6score + 1;
			PlayerPrefs.SetInt("p60",1);
			showAnswer.SetActive (true);
			bulbwithoutads.SetActive (false);
			Star.SetActive (true);
			Skip.SetActive (false);
			hintads.SetActive (false);
			audioStar.Play ();
		}
		else{
			anim.SetTrigger ("IsWrong");
			WAC60++;
			audio.Play ();
			if(WAC60==6)
			{
				SkipSuggestion ();
			}
		}

	}
	/// <summary>
	/// MonoBehaviour.Invoke finds CloseHintSuggestion by its string name two seconds later, so the
	/// string must stay in step with the method name or the suggestion never hides.
	/// </summary>
	void HintSuggestion()
	{
		hintsuggestion.SetActive (true);
		Invoke ("CloseHintSuggestion", 2);
	}
	void CloseHintSuggestion()
	{
		hintsuggestion.SetActive (false);
	}
	/// <summary>
	/// This is the same two-second show-then-hide sequence, applied to the skip suggestion.
	/// </summary>
	void SkipSuggestion()
	{
		skipsuggestion.SetActive (true);
		Invoke ("CloseSkipSuggestion", 2);
	}
	void CloseSkipSuggestion()
	{
		skipsuggestion.SetActive (false);
	}

}
