/*
 * Checks the typed answer for each of ten puzzles and keeps a wrong-answer count per puzzle. Awake
 * loads the ten counters and caches the answer panel's Animator and AudioSource and the star's
 * AudioSource. Update writes the counters and both scores back to PlayerPrefs every frame. Each
 * public CheckN method handles one puzzle: a match sets flag pN, raises both scores and swaps the
 * input UI for the solved view. A miss plays the wrong-answer animation and sound and, at a set
 * count, briefly shows a hint or skip suggestion image.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class AnswerCheckerLevel1 : MonoBehaviour {
	/// <summary>
	/// Scene objects that the Check methods switch on and off to move between the unsolved view and
	/// the solved view.
	/// </summary>
	public GameObject answerPanel,Star,hint,showAnswer,ClickSound;
	public GameObject Skip,hintads;
	public GameObject bulbwithoutads;
	public GameObject hintsuggestion,skipsuggestion;
	/// <summary>
	/// Every Check method lowercases this field's text and compares it against that puzzle's
	/// accepted spellings.
	/// </summary>
	public InputField answer;
	Animator anim;
	AudioSource audio;
	AudioSource audioStar;
	//Wrong Answer Counter
	int WAC1,WAC2,WAC3,WAC4,WAC5,WAC6,WAC7,WAC8,WAC9,WAC10;
	// Use this for initialization
	void  Awake (){
		//Wrong Answer Counter
		WAC1 = PlayerPrefs.GetInt ("WA1");//Getting all values from PlayerPrefs when game starts
		// A key that was never written reads as 0, so on a first run every counter starts at zero.
		WAC2 = PlayerPrefs.GetInt ("WA2");
		WAC3 = PlayerPrefs.GetInt ("WA3");
		WAC4 = PlayerPrefs.GetInt ("WA4");
		WAC5 = PlayerPrefs.GetInt ("WA5");
		WAC6 = PlayerPrefs.GetInt ("WA6");
		WAC7 = PlayerPrefs.GetInt ("WA7");
		WAC8 = PlayerPrefs.GetInt ("WA8");
		WAC9 = PlayerPrefs.GetInt ("WA9");
		WAC10 = PlayerPrefs.GetInt ("WA10");

		//Setting Volume for Effects
		anim = answerPanel.GetComponent<Animator> ();
		// Cached once so Update and the Check methods can use them; answerPanel must carry both an
		// Animator and an AudioSource, and Star must carry an AudioSource.
		audio = answerPanel.GetComponent<AudioSource> ();
		audioStar = Star.GetComponent<AudioSource> ();
		// The click sound's volume is set only here, while the other two sources are re-read every
		// frame in Update.
		ClickSound.GetComponent<AudioSource> ().volume = PlayerPrefs.GetFloat ("Volume");
	}
	/// <summary>
	/// A wrong answer in a Check method changes only a field, so this per-frame copy is what stores
	/// the count; an increment reaches PlayerPrefs on the next frame this component updates.
	/// </summary>
	void Update(){
		//Storing all values to PlayerPrefs
		//Wrong Answer Counter
		PlayerPrefs.SetInt("WA1", WAC1);
		PlayerPrefs.SetInt("WA2", WAC2);
		PlayerPrefs.SetInt("WA3", WAC3);
		PlayerPrefs.SetInt("WA4", WAC4);
		PlayerPrefs.SetInt("WA5", WAC5);
		PlayerPrefs.SetInt("WA6", WAC6);
		PlayerPrefs.SetInt("WA7", WAC7);
		PlayerPrefs.SetInt("WA8", WAC8);
		PlayerPrefs.SetInt("WA9", WAC9);
		PlayerPrefs.SetInt("WA10", WAC10);

		//Setting Volume for Effects
		audio.volume = PlayerPrefs.GetFloat ("Volume");
		// Re-reading Volume each frame lets a change to that setting apply to these two sources
		// without reloading the scene.
		audioStar.volume = PlayerPrefs.GetFloat ("Volume");
		// Both scores live in shared static values and are mirrored here, so a point earned by a
		// correct answer is saved one frame later.
		PlayerPrefs.SetInt("SCOREL1",IndexController1.level1score);
		PlayerPrefs.SetInt ("SCORE", ScoreKeeper.score);
	}
	/// <summary>
	/// Matching is exact after lowercasing, with no trimming, so each accepted form with a single
	/// trailing space is listed on its own; "batman" followed by two spaces fails.
	/// </summary>
	public void Check1(){//Batman
		if((answer.text.ToLower()=="batman")||(answer.text.ToLower()=="batman begins")||
			(answer.text.ToLower()=="the dark knight")||(answer.text.ToLower()=="batman ")||
			(answer.text.ToLower()=="batman begins ")||(answer.text.ToLower()=="the dark knight "))
		{
			// Flag p1 marks puzzle one as solved; AnswerController1 reads it when build index 4
			// loads.
			PlayerPrefs.SetInt("p1",1);
			ScoreKeeper.score ++;
			IndexController1.level1score++;
			// Hiding the answer panel and the hint, skip and bulb objects while showing the answer
			// and the star gives the same layout that AnswerController1 restores for a solved
			// puzzle.
			hint.SetActive(false);
			answerPanel.SetActive(false);
			showAnswer.SetActive(true);
			Star.SetActive(true);
			bulbwithoutads.SetActive(false);
			Skip.SetActive(false);
			hintads.SetActive(false);
			audioStar.Play ();
		}else{
			anim.SetTrigger ("IsWrong");
			WAC1++;
			audio.Play ();
			// The test is equality, so the suggestion appears once: with a stored count of 2, the
			// next two misses bring it to 4 and show the hint, and a fifth miss gives 5 and shows
			// nothing.
			if (WAC1 == 4) {
				//if WAC1 is '4' show the Hint Suggestion message
				HintSuggestion ();
			}
		}
	}
	/// <summary>
	/// Same flow as Check1 for puzzle two with flag p2, but when the count reaches 6 the skip
	/// suggestion appears instead of a hint.
	/// </summary>
	public void Check2(){//The Martian
		if((answer.text.ToLower()=="the martian")||(answer.text.ToLower()=="martian")||(answer.text.ToLower()=="martian ")||(answer.text.ToLower()=="the martian "))
		{
			answerPanel.SetActive(false);
			hint.SetActive(false);
			ScoreKeeper.score ++;
			IndexController1.level1score++;
			PlayerPrefs.SetInt("p2",1);
			showAnswer.SetActive(true);
			Star.SetActive(true);
			bulbwithoutads.SetActive(false);
			Skip.SetActive(false);
			hintads.SetActive(false);
			audioStar.Play ();
		}else{
			anim.SetTrigger ("IsWrong");
			WAC2++;
			audio.Play ();
			if (WAC2 == 6) {
				//if WAC2 is '6' show the Skip Suggestion message
				SkipSuggestion ();
			}
		}
	}
	public void Check3(){//Captain America
		if((answer.text.ToLower()=="captain america")||
			(answer.text.ToLower()=="captian america")||
			(answer.text.ToLower()=="captain america "))
		{
			answerPanel.SetActive(false);
			hint.SetActive(false);
			ScoreKeeper.score ++;
			IndexController1.level1score++;
			PlayerPrefs.SetInt("p3",1);
			showAnswer.SetActive(true);
			bulbwithoutads.SetActive(false);
			Star.SetActive(true);
			Skip.SetActive(false);
			hintads.SetActive(false);
			audioStar.Play ();
		}else{
			anim.SetTrigger ("IsWrong");
			WAC3++;
			audio.Play ();
			if (WAC3 == 4) {
				//if WAC3 is '4' show the Hint Suggestion message
				HintSuggestion ();
			}
		}
	}
	public void Check4(){//X-Men
		if((answer.text.ToLower()=="xmen")||(answer.text.ToLower()=="x men")||
			(answer.text.ToLower()=="x-men")||(answer.text.ToLower()=="xman")||
			(answer.text.ToLower()=="x men "))
		{
			answerPanel.SetActive(false);
			hint.SetActive(false);
			ScoreKeeper.score ++;
			IndexController1.level1score++;
			PlayerPrefs.SetInt("p4",1);
			showAnswer.SetActive(true);
			bulbwithoutads.SetActive(false);
			Star.SetActive(true);
			Skip.SetActive(false);
			hintads.SetActive(false);
			audioStar.Play ();
		}else{
			anim.SetTrigger ("IsWrong");
			WAC4++;
			audio.Play ();
			if (WAC4 == 6) {
				//if WAC4 is '6' show the Skip Suggestion message
				SkipSuggestion ();
			}
		}
	}
	/// <summary>
	/// Puzzle five accepts two misspellings besides the correct title; unlike the other hint
	/// puzzles, its hint suggestion waits until the count reaches 6.
	/// </summary>
	public void Check5(){//The Little Mermaid
		if((answer.text.ToLower()=="the little marmaid")||
			(answer.text.ToLower()=="the little mermade")||
			(answer.text.ToLower()=="the little mermaid")||
			(answer.text.ToLower()=="the little mermaid "))
		{
			answerPanel.SetActive(false);
			hint.SetActive(false);
			ScoreKeeper.score ++;
			IndexController1.level1score++;
			PlayerPrefs.SetInt("p5",1);
			showAnswer.SetActive(true);
			bulbwithoutads.SetActive(false);
			Star.SetActive(true);
			Skip.SetActive(false);
			hintads.SetActive(false);
			audioStar.Play ();
		}else{
			anim.SetTrigger ("IsWrong");
			WAC5++;
			audio.Play ();
			if (WAC5 == 6) {
				//if WAC5 is '6' show the Hint Suggestion message
				HintSuggestion ();
			}
		}
	}
	/// <summary>
	/// Only the exact word is accepted here; unlike the other puzzles, there is no trailing-space
	/// form, so "gravity" followed by a space fails.
	/// </summary>
	public void Check6(){//Gravity
		if(answer.text.ToLower()=="gravity")
		{
			answerPanel.SetActive(false);
			hint.SetActive(false);
			ScoreKeeper.score ++;
			IndexController1.level1score++;
			PlayerPrefs.SetInt("p6",1);
			showAnswer.SetActive(true);
			bulbwithoutads.SetActive(false);
			Star.SetActive(true);
			Skip.SetActive(false);
			hintads.SetActive(false);
			audioStar.Play ();
		}else{
			anim.SetTrigger ("IsWrong");
			WAC6++;
			audio.Play ();
			if (WAC6 == 6) {
				//if WAC6 is '6' show the Skip Suggestion message
				SkipSuggestion ();
			}
		}
	}
	public void Check7(){//Alice in Wonderland
		if((answer.text.ToLower()=="alice in wonderland")||(answer.text.ToLower()=="alise in wonderland")
			||answer.text.ToLower()=="alice in wonderland ")
		{
			answerPanel.SetActive(false);
			hint.SetActive(false);
			ScoreKeeper.score ++;
			IndexController1.level1score++;
			PlayerPrefs.SetInt("p7",1);
			showAnswer.SetActive(true);
			bulbwithoutads.SetActive(false);
			Star.SetActive(true);
			Skip.SetActive(false);
			hintads.SetActive(false);
			audioStar.Play ();
		}else{
			anim.SetTrigger ("IsWrong");
			WAC7++;
			audio.Play ();
			if (WAC7 == 4) {
				//if WAC7 is '4' show the Hint Suggestion message
				HintSuggestion ();
			}
		}
	}
	public void Check8(){//The Revenant
		if((answer.text.ToLower()=="ravanant")||(answer.text.ToLower()=="the revenant")||
			(answer.text.ToLower()=="revenant")||(answer.text.ToLower()=="the revanant")||
			(answer.text.ToLower()=="revenant ")||(answer.text.ToLower()=="the revenant "))
		{
			answerPanel.SetActive(false);
			hint.SetActive(false);
			ScoreKeeper.score ++;
			IndexController1.level1score++;
			PlayerPrefs.SetInt("p8",1);
			showAnswer.SetActive(true);
			bulbwithoutads.SetActive(false);
			Star.SetActive(true);
			Skip.SetActive(false);
			hintads.SetActive(false);
			audioStar.Play ();
		}else{
			anim.SetTrigger ("IsWrong");
			WAC8++;
			audio.Play ();
			if (WAC8 == 6) {
				//if WAC8 is '6' show the Skip Suggestion message
				SkipSuggestion ();
			}
		}
	}
	/// <summary>
	/// Punctuation is not stripped, so "mad max: fury road" with the colon does not match; only the
	/// four listed forms do.
	/// </summary>
	public void Check9(){//Mad Max: Fury Road
		if((answer.text.ToLower()=="mad max")||(answer.text.ToLower()=="mad max fury road")||
			(answer.text.ToLower()=="mad max fury road ")||(answer.text.ToLower()=="mad max "))
		{
			answerPanel.SetActive(false);
			hint.SetActive(false);
			ScoreKeeper.score ++;
			IndexController1.level1score++;
			PlayerPrefs.SetInt("p9",1);
			showAnswer.SetActive(true);
			bulbwithoutads.SetActive(false);
			Star.SetActive(true);
			Skip.SetActive(false);
			hintads.SetActive(false);
			audioStar.Play ();
		}else{
			anim.SetTrigger ("IsWrong");
			WAC9++;
			audio.Play ();
			if (WAC9 == 4) {
				//if WAC9 is '4' show the Hint Suggestion message
				HintSuggestion ();
			}
		}
	}
	/// <summary>
	/// Puzzle ten, flag p10; the listed forms accept singular "snake" with or without "a", and the
	/// plural only with "a".
	/// </summary>
	public void Check10(){//Snakes on a plane
		if((answer.text.ToLower()=="snakes on a plane")||(answer.text.ToLower()=="snake on plane")||
			(answer.text.ToLower()=="snake on a plane")||(answer.text.ToLower()=="snakes on a plane "))
		{
			answerPanel.SetActive(false);
			hint.SetActive(false);
			ScoreKeeper.score ++;
			IndexController1.level1score++;
			PlayerPrefs.SetInt("p10",1);
			showAnswer.SetActive(true);
			bulbwithoutads.SetActive(false);
			Star.SetActive(true);
			Skip.SetActive(false);
			hintads.SetActive(false);
			audioStar.Play ();
		}else{
			anim.SetTrigger ("IsWrong");
			WAC10++;
			audio.Play ();
			if (WAC10 == 6) {
				//if WAC10 is '6' show the Skip Suggestion message
				SkipSuggestion ();
			}
		}
	}
	/// <summary>
	/// Shows the hint suggestion image and schedules its hiding two seconds later.
	/// </summary>
	void HintSuggestion()//Image appearing for showing Hint Suggestion
	{
		hintsuggestion.SetActive (true);
		// Invoke looks the method up by this name string, so renaming CloseHintSuggestion without
		// changing the string leaves the image on screen.
		Invoke ("CloseHintSuggestion",2.0f);
	}
	void CloseHintSuggestion(){
		hintsuggestion.SetActive (false);
	}
	void SkipSuggestion()//Image appearing for showing Skip Suggestion
	{
		skipsuggestion.SetActive (true);
		// Same timing as HintSuggestion; this string must match CloseSkipSuggestion.
		Invoke ("CloseSkipSuggestion",2.0f);
	}
	void CloseSkipSuggestion(){
		skipsuggestion.SetActive (false);
	}
}
