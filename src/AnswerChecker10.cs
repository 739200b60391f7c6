/*
 * Checks typed answers for ten puzzles, one public CheckN method each, numbered 91 to 100 in the
 * saved keys. A correct answer sets that puzzle's "p" flag, raises the global and level-10 scores,
 * swaps the answer controls for the revealed answer and star, and plays the star's sound. A wrong
 * answer sets the "IsWrong" animator trigger, plays the answer panel's sound and increments that
 * puzzle's miss counter. Awake loads the ten counters from PlayerPrefs and Update copies them, the
 * scores and the volumes back every frame, so the fields are the live copy. At a fixed miss count
 * a hint or skip suggestion is shown for two seconds.
 */
using UnityEngine;
using UnityEngine.UI;

public class AnswerChecker10 : MonoBehaviour {


	public GameObject answerPanel;
	public GameObject Star; 
	public GameObject hint;
	public GameObject showAnswer;
	public GameObject ClickSound;
	public GameObject Skip;
	public GameObject hintads;
	public GameObject bulbwithoutads;
	public InputField answer;
	public GameObject hintsuggestion;
	public GameObject skipsuggestion;

	
	Animator anim; 
	AudioSource audio;
	AudioSource audioStar;
	
	
	/// <summary>
	/// These miss counts mirror the keys "WA91" to "WA100". Nothing shown resets them, so each
	/// suggestion fires once, on the exact miss that reaches its threshold.
	/// </summary>
	int WAC91 = 0;
	int WAC92 = 0;
	int WAC93 = 0;
	int WAC94 = 0;
	int WAC95 = 0;
	int WAC96 = 0;
	int WAC97 = 0;
	int WAC98 = 0;
	int WAC99 = 0;
	int WAC100 = 0;
	
	void Awake()
	{
		// GetInt returns 0 for a missing key, so on a first run every counter starts at zero.
		this.WAC91 = PlayerPrefs.GetInt("WA91");
		this.WAC92 = PlayerPrefs.GetInt("WA92");
		this.WAC93 = PlayerPrefs.GetInt("WA93");
		this.WAC94 = PlayerPrefs.GetInt("WA94");
		this.WAC95 = PlayerPrefs.GetInt("WA95");
		this.WAC96 = PlayerPrefs.GetInt("WA96");
		this.WAC97 = PlayerPrefs.GetInt("WA97");
		this.WAC98 = PlayerPrefs.GetInt("WA98");
		this.WAC99 = PlayerPrefs.GetInt("WA99");
		this.WAC100 = PlayerPrefs.GetInt("WA100");
		
		// These cached components are used without checks later, so answerPanel needs an Animator
		// and an AudioSource, and Star needs an AudioSource.
		anim = this.answerPanel.GetComponent<Animator>();
		audio = this.answerPanel.GetComponent<AudioSource>();
		audioStar = this.Star.GetComponent<AudioSource>();
		
		// The click sound's volume is set only here, while the other two sources are refreshed
		// every frame in Update.
		this.ClickSound.GetComponent<AudioSource>().volume = PlayerPrefs.GetFloat("Volume");
		
	}
	
	void Update()
	{
		
		// Copying every frame means a counter changed in a CheckN reaches PlayerPrefs on the next
		// Update without any save call in the Check methods.
		PlayerPrefs.SetInt("WA91", WAC91);
		PlayerPrefs.SetInt("WA92", WAC92);
		PlayerPrefs.SetInt("WA93", WAC93);
		PlayerPrefs.SetInt("WA94", WAC94);
		PlayerPrefs.SetInt("WA95", WAC95);
		PlayerPrefs.SetInt("WA96", WAC96);
		PlayerPrefs.SetInt("WA97", WAC97);
		PlayerPrefs.SetInt("WA98", WAC98);
		PlayerPrefs.SetInt("WA99", WAC99);
		PlayerPrefs.SetInt("WA100", WAC100);
		
		audio.volume = PlayerPrefs.GetFloat("Volume");
		audioStar.volume = PlayerPrefs.GetFloat("Volume");
		
		// Any change to ScoreKeeper.score or level10score, including one from an ad manager, is
		// copied under "SCORE" and "SCOREL10" on the next frame.
		PlayerPrefs.SetInt("SCOREL10", IndexController10.level10score);
		PlayerPrefs.SetInt("SCORE", ScoreKeeper.score);
	}
	
	public void Check1()
	{
		// Input is lowercased but not trimmed, so each answer also lists a copy with one trailing
		// space. "Finding Nemo  " with two trailing spaces fails.
		if(answer.text.ToLower() == "finding nemo" || answer.text.ToLower() == "finding nemo ")
		{
			
			// The key is 90 plus the method number: Check1 writes "p91" and Check10 writes "p100".
			PlayerPrefs.SetInt("p91", 1);
			ScoreKeeper.score = ScoreKeeper.score+ 1;  
			IndexController10.level10score = IndexController10.level10score+ 1;
			hint.SetActive(false);
			answerPanel.SetActive(false);
			showAnswer.SetActive(true);
			Star.SetActive(true);
			bulbwithoutads.SetActive(false);
			Skip.SetActive(false);
			hintads.SetActive(false);
			audioStar.Play(); 
			
		}
		else
		{
			anim.SetTrigger("IsWrong");  
			WAC91 = WAC91+1;
			audio.Play();
			
			// Equality, not >=, so the hint suggestion shows on the fourth miss only. Odd-numbered
			// checks suggest a hint and even-numbered ones suggest a skip.
			if(WAC91 == 4)
			{
				HintSuggestion();
			}
		}
	}
	
	public void Check2()
	{
		
		// Eight strings are accepted: "jurrasic" or "jurassic", each with "park" or "world", each
		// with or without one trailing space.
		if(answer.text.ToLower() == "jurrasic park" || answer.text.ToLower() == "jurrasic world" || answer.text.ToLower() == "jurrasic park " || answer.text.ToLower() == "jurrasic world " || answer.text.ToLower() == "jurassic park" || answer.text.ToLower() == "jurassic park " || answer.text.ToLower() == "jurassic world" || answer.text.ToLower() == "jurassic world ")
		{
			answerPanel.SetActive(false);
			hint.SetActive(false);
			ScoreKeeper.score = ScoreKeeper.score+ 1;
			IndexController10.level10score = IndexController10.level10score+ 1;
			
			PlayerPrefs.SetInt("p92", 1);  
			showAnswer.SetActive(true);
			Star.SetActive(true);
			bulbwithoutads.SetActive(false);
			Skip.SetActive(false);
			hintads.SetActive(false);
			audioStar.Play();
			
			
			
		}
		else
		{
			anim.SetTrigger("IsWrong");  
			WAC92 = WAC92+1;
			audio.Play();
			
			// The skip suggestion appears on the sixth miss and never again for this puzzle.
			if(WAC92 == 6)
			{
				SkipSuggestion();
			}
		}
	}
	
	public void Check3()
	{
		// Only "speed" matches. A longer title containing it fails.
		if(answer.text.ToLower() == "speed" || answer.text.ToLower() == "speed ")
		{
			answerPanel.SetActive(false);
			hint.SetActive(false);
			ScoreKeeper.score = ScoreKeeper.score+ 1;
			IndexController10.level10score = IndexController10.level10score+ 1;
			
			PlayerPrefs.SetInt("p93", 1); 
			showAnswer.SetActive(true);
			bulbwithoutads.SetActive(false);
			Star.SetActive(true);
			Skip.SetActive(false);
			hintads.SetActive(false);
			audioStar.Play();
			
		}
		else
		{
			anim.SetTrigger("IsWrong");  
			WAC93 = WAC93+1;
			audio.Play();
			
			// Fourth miss here, like Check1, Check7 and Check9.
			if(WAC93 == 4)
			{
				HintSuggestion();
			}
		}
	}
	
	public void Check4()
	{
		if(answer.text.ToLower() == "babe" || answer.text.ToLower() == "babe ")
		{
			
			answerPanel.SetActive(false);
			hint.SetActive(false);
			ScoreKeeper.score = ScoreKeeper.score+ 1;
			IndexController10.level10score = IndexController10.level10score+ 1;
			
			PlayerPrefs.SetInt("p94", 1);                        
			showAnswer.SetActive(true);
			bulbwithoutads.SetActive(false);
			Star.SetActive(true);
			Skip.SetActive(false);
			hintads.SetActive(false);
			audioStar.Play();
			
		}
		else
		{
			
			anim.SetTrigger("IsWrong");  
			WAC94 = WAC94+1;
			audio.Play();
			
			// Even-numbered puzzles all wait for six misses before suggesting a skip.
			if(WAC94 == 6)
			{
				SkipSuggestion();
			}
		}
	}
	
	public void Check5()
	{
		// "goodwill" is accepted only after "the", and "good will" only without it, so "goodwill
		// hunting" fails.
		if(answer.text.ToLower() == "the goodwill hunting" || answer.text.ToLower() == "good will hunting" || answer.text.ToLower() == "the goodwill hunting " || answer.text.ToLower() == "good will hunting ")
		{
			answerPanel.SetActive(false);
			hint.SetActive(false);
			ScoreKeeper.score = ScoreKeeper.score+ 1;
			IndexController10.level10score = IndexController10.level10score+ 1;
			
			PlayerPrefs.SetInt("p95", 1); 
			showAnswer.SetActive(true);
			bulbwithoutads.SetActive(false);
			Star.SetActive(true);
			Skip.SetActive(false);
			hintads.SetActive(false);
			audioStar.Play();
			
		}
		else
		{
			anim.SetTrigger("IsWrong");  
			WAC95 = WAC95+1;
			audio.Play();
			
			// Unlike the other odd-numbered checks, this one waits for six misses before
			// suggesting a hint.
			if(WAC95 == 6)
			{
				HintSuggestion();
			}
		}
	}
	
	public void Check6()
	{
		if(answer.text.ToLower() == "her" || answer.text.ToLower() == "her ")
		{
			answerPanel.SetActive(false);
			hint.SetActive(false);
			ScoreKeeper.score = ScoreKeeper.score+ 1;
			IndexController10.level10score = IndexController10.level10score+ 1;
			
			PlayerPrefs.SetInt("p96", 1); 
			showAnswer.SetActive(true);
			bulbwithoutads.SetActive(false);
			Star.SetActive(true);
			Skip.SetActive(false);
			hintads.SetActive(false);
			audioStar.Play();
			
		}
		else
		{
			anim.SetTrigger("IsWrong");  
			WAC96 = WAC96+1;
			audio.Play();
			
			// Sixth miss opens the skip suggestion, as in Check2.
			if(WAC96 == 6)
			{
				SkipSuggestion();
			}
		}
	}
	
	public void Check7()
	{
		if(answer.text.ToLower() == "elf" || answer.text.ToLower() == "elf ")
		{
			answerPanel.SetActive(false);
			hint.SetActive(false);
			ScoreKeeper.score = ScoreKeeper.score+ 1;
			IndexController10.level10score = IndexController10.level10score+ 1;
			
			PlayerPrefs.SetInt("p97", 1); 
			showAnswer.SetActive(true);
			bulbwithoutads.SetActive(false);
			Star.SetActive(true);
			Skip.SetActive(false);
			hintads.SetActive(false);
			audioStar.Play();
			
		}
		else
		{
			anim.SetTrigger("IsWrong");  
			WAC97 = WAC97+1;
			audio.Play();
			
			// Hint suggestion on the fourth miss.
			if(WAC97 == 4)
			{
				HintSuggestion();
			}
		}
	}
	
	public void Check8()
	{
		if(answer.text.ToLower() == "taken" || answer.text.ToLower() == "taken ")
		{
			answerPanel.SetActive(false);
			hint.SetActive(false);
			ScoreKeeper.score = ScoreKeeper.score+ 1;
			IndexController10.level10score = IndexController10.level10score+ 1;
			
			PlayerPrefs.SetInt("p98", 1); 
			showAnswer.SetActive(true);
			bulbwithoutads.SetActive(false);
			Star.SetActive(true);
			Skip.SetActive(false);
			hintads.SetActive(false);
			audioStar.Play();
			
		}
		else
		{
			anim.SetTrigger("IsWrong");  
			WAC98 = WAC98+1;
			audio.Play();
			
			// Skip suggestion on the sixth miss.
			if(WAC98 == 6)
			{
				SkipSuggestion();
			}
		}
	}
	
	public void Check9()
	{
		if(answer.text.ToLower() == "back to the future" || answer.text.ToLower() == "back to the future ")
		{
			answerPanel.SetActive(false);
			hint.SetActive(false);
			ScoreKeeper.score = ScoreKeeper.score+ 1;
			IndexController10.level10score = IndexController10.level10score+ 1;
			
			PlayerPrefs.SetInt("p99", 1); 
			showAnswer.SetActive(true);
			bulbwithoutads.SetActive(false);
			Star.SetActive(true);
			Skip.SetActive(false);
			hintads.SetActive(false);
			audioStar.Play();
			
		}
		else
		{
			anim.SetTrigger("IsWrong");  
			WAC99 = WAC99+1;
			audio.Play();
			
			// Hint suggestion on the fourth miss.
			if(WAC99 == 4)
			{
				HintSuggestion();
			}
		}
	}
	
	public void Check10()
	{
		// Both accepted titles begin with "the", so "hunt for red october" alone fails.
		if(answer.text.ToLower() == "the red october" || answer.text.ToLower() == "the hunt for red october" || answer.text.ToLower() == "the red october " || answer.text.ToLower() == "the hunt for red october ")
		{
			answerPanel.SetActive(false);
			hint.SetActive(false);
			ScoreKeeper.score = ScoreKeeper.score+ 1;
			IndexController10.level10score = IndexController10.level10score+ 1;
			
			PlayerPrefs.SetInt("p100", 1); 
			showAnswer.SetActive(true);
			bulbwithoutads.SetActive(false);
			Star.SetActive(true);
			Skip.SetActive(false);
			hintads.SetActive(false);
			audioStar.Play();
			
		}
		else
		{
			anim.SetTrigger("IsWrong");  
			WAC100 = WAC100+1;
			audio.Play();
			
			if(WAC100 == 6)
			{
				SkipSuggestion();
			}
		}
	}

	/// <summary>
	/// Invoke finds CloseHintSuggestion by its string name after two seconds, so renaming that
	/// method stops the panel from closing.
	/// </summary>
	void HintSuggestion()
	{
		hintsuggestion.SetActive(true);
		Invoke("CloseHintSuggestion",2f);
	}

	void CloseHintSuggestion()
	{
		hintsuggestion.SetActive(false);
	}

	/// <summary>
	/// Like HintSuggestion, the string passed to Invoke must match CloseSkipSuggestion's name.
	/// </summary>
	void SkipSuggestion()
	{
		skipsuggestion.SetActive(true);
		Invoke("CloseSkipSuggestion",2f);
	}

	void CloseSkipSuggestion()
	{
		skipsuggestion.SetActive(false);
	}
}
