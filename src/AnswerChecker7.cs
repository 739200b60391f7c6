/*
 * Checks typed answers for ten level-7 questions through public methods Check1 to Check10, and
 * keeps a wrong-answer count for each question. Awake loads the counts from PlayerPrefs keys WA61
 * to WA70. Update writes them out again every frame, together with the level-7 score (SCOREL7) and
 * the total score (SCORE), so whatever a Check call changes is saved one frame later. A right
 * answer marks the question solved under p61 to p70, raises both scores and reveals the answer. A
 * wrong one plays feedback and, when the count hits that question's threshold, shows a suggestion
 * for two seconds.
 */
using UnityEngine;
using UnityEngine.UI;
public class AnswerChecker7 : MonoBehaviour {
	/// <summary>
	/// answerPanel supplies both the Animator and the AudioSource used for wrong-answer feedback,
	/// and it is hidden when an answer is correct.
	/// </summary>
	public GameObject answerPanel;
	public GameObject Star;
	public GameObject hint;
	public GameObject showAnswer;
	public GameObject ClickSound;
	public GameObject Skip;
	public GameObject hintads;
	public GameObject bulbwithoutads;
	/// <summary>
	/// HintSuggestion and SkipSuggestion turn these two objects on, and each is turned off again
	/// two seconds later.
	/// </summary>
	public GameObject hintsuggestion;
	public GameObject skipsuggestion;
	public InputField answer;

	private Animator anim;
	private AudioSource audio;
	private AudioSource audioStar;

	/// <summary>
	/// WAC61 belongs to Check1 and so on up to WAC70 for Check10. Each goes up by one per wrong
	/// answer and is never lowered here.
	/// </summary>
	int WAC61;int WAC62;int WAC63;int WAC64;int WAC65;int WAC66;int WAC67;int WAC68;int WAC69;int WAC70;

	void Awake()
	{
		// A key that was never written reads as 0, so unseen questions start with no wrong
		// answers.
		WAC61=PlayerPrefs.GetInt("WA61");
		WAC62=PlayerPrefs.GetInt("WA62");
		WAC63=PlayerPrefs.GetInt("WA63");
		WAC64=PlayerPrefs.GetInt("WA64");
		WAC65=PlayerPrefs.GetInt("WA65");
		WAC66=PlayerPrefs.GetInt("WA66");
		WAC67=PlayerPrefs.GetInt("WA67");
		WAC68=PlayerPrefs.GetInt("WA68");
		WAC69=PlayerPrefs.GetInt("WA69");
		WAC70=PlayerPrefs.GetInt("WA70");
		// Cached once here. answerPanel must carry an Animator and an AudioSource, and Star an
		// AudioSource, for the later calls to work.
		anim = answerPanel.GetComponent<Animator>();
		audio = answerPanel.GetComponent<AudioSource>();
		audioStar = Star.GetComponent<AudioSource> ();
		// This volume is set only at startup, and a missing Volume key reads as 0 and mutes this
		// source.
		ClickSound.GetComponent<AudioSource> ().volume = PlayerPrefs.GetFloat ("Volume");
	}

	void Update()
	{
		// These keys are written every frame, not only on change, which is what persists the
		// counts the Check methods raise.
		PlayerPrefs.SetInt("WA61",WAC61);
		PlayerPrefs.SetInt("WA62",WAC62);
		PlayerPrefs.SetInt("WA63",WAC63);
		PlayerPrefs.SetInt("WA64",WAC64);
		PlayerPrefs.SetInt("WA65",WAC65);
		PlayerPrefs.SetInt("WA66",WAC66);
		PlayerPrefs.SetInt("WA67",WAC67);
		PlayerPrefs.SetInt("WA68",WAC68);
		PlayerPrefs.SetInt("WA69",WAC69);
		PlayerPrefs.SetInt("WA70",WAC70);
		// Unlike the click sound set in Awake, these two sources follow the Volume key on every
		// frame.
		audio.volume = PlayerPrefs.GetFloat ("Volume");
		audioStar.volume = PlayerPrefs.GetFloat ("Volume");
		// level7score and score are static fields of IndexController7 and ScoreKeeper; the Check
		// methods raise them directly and these lines save them.
		PlayerPrefs.SetInt ("SCOREL7",IndexController7.level7score);
		PlayerPrefs.SetInt ("SCORE", ScoreKeeper.score);
	}

	public void Check1()
	{
		// Apart from case, the comparison is exact. "The Bee Movie " lowercases to "the bee movie
		// " and matches, but "the  bee movie" with a double space does not.
		if(answer.text.ToLower()== ("the bee movie") ||answer.text.ToLower() == ("bee movie")  || answer.text.ToLower()== ("the bee movie " )  ||answer.text.ToLower() == ("bee movie " ) ){			
			// This marks question 61 as solved; the scores raised below are saved by the next
			// Update.
			PlayerPrefs.SetInt("p61",1);
				ScoreKeeper.score=ScoreKeeper.score +1;
				IndexController7.level7score=IndexController7.level7score +1;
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
			// On a wrong answer this fires IsWrong on the panel Animator, adds one to WAC61 and
			// plays the panel's sound.
			anim.SetTrigger ("IsWrong");
			WAC61++;
			audio.Play ();
			// Because the test is exact equality, the hint suggestion fires only on the wrong
			// answer that makes the count 4. A count that was already 4 or more when loaded never
			// shows it again.
			if(WAC61==4)
			{
				HintSuggestion ();
			}
		}

	}
	public void Check2()
	{
		// Three spellings are accepted, each with or without one trailing space.
		if(answer.text.ToLower()== "aladin" || answer.text.ToLower() == "alladin" || answer.text.ToLower()== "aladin " || answer.text.ToLower() == "alladin " || answer.text.ToLower() == "aladdin" || answer.text.ToLower() == "aladdin " ){			
			answerPanel.SetActive (false);
			hint.SetActive (false);
			ScoreKeeper.score=ScoreKeeper.score + 1;
			IndexController7.level7score=IndexController7.level7score +1;
			PlayerPrefs.SetInt("p62",1);
			showAnswer.SetActive (true);
			Star.SetActive (true);
			bulbwithoutads.SetActive (false);
			Skip.SetActive (false);
			hintads.SetActive (false);
			audioStar.Play ();
		}
		else{
			anim.SetTrigger ("IsWrong");
			WAC62++;
			audio.Play ();
			// This question waits for the sixth wrong answer and then suggests skipping rather
			// than a hint.
			if(WAC62==6)
			{
				SkipSuggestion ();
			}
		}

	}
	public void Check3()
	{
		// Only the full title is accepted, optionally with one trailing space.
		if(answer.text.ToLower()== ("edward scissorhands") || answer.text.ToLower()== ("edward scissorhands ") ){			
			answerPanel.SetActive (false);
			hint.SetActive (false);
			ScoreKeeper.score=ScoreKeeper.score +1;
			IndexController7.level7score=IndexController7.level7score +1;
			PlayerPrefs.SetInt("p63",1);
			showAnswer.SetActive (true);
			bulbwithoutads.SetActive (false);
			Star.SetActive (true);
			Skip.SetActive (false);
			hintads.SetActive (false);
			audioStar.Play ();
		}
		else{
			anim.SetTrigger ("IsWrong");
			WAC63++;
			audio.Play ();
			if(WAC63==4)
			{
				HintSuggestion ();
			}
		}

	}
	public void Check4()
	{
		// The title is accepted with or without the leading "the".
		if(answer.text.ToLower()== "the lord of the rings" || answer.text.ToLower() == "lord of the rings" || answer.text.ToLower()== "the lord of the rings " || answer.text.ToLower() == "lord of the rings " ){			
			answerPanel.SetActive (false);
			hint.SetActive (false);
			ScoreKeeper.score=ScoreKeeper.score+ 1;
			IndexController7.level7score=IndexController7.level7score + 1;
			PlayerPrefs.SetInt("p64",1);
			showAnswer.SetActive (true);
			bulbwithoutads.SetActive (false);
			Star.SetActive (true);
			Skip.SetActive (false);
			hintads.SetActive (false);
			audioStar.Play ();
		}
		else{
			anim.SetTrigger ("IsWrong");
			WAC64++;
			audio.Play ();
			if(WAC64==6)
			{
				SkipSuggestion ();
			}
		}

	}
	public void Check5()
	{
		if(answer.text.ToLower()== "the harry potter" || answer.text.ToLower() == "harry potter" || answer.text.ToLower()== "the harry potter " || answer.text.ToLower() == "harry potter " ){			
			answerPanel.SetActive (false);
			hint.SetActive (false);
			ScoreKeeper.score=ScoreKeeper.score + 1;
			IndexController7.level7score=IndexController7.level7score + 1;
			PlayerPrefs.SetInt("p65",1);
			showAnswer.SetActive (true);
			bulbwithoutads.SetActive (false);
			Star.SetActive (true);
			Skip.SetActive (false);
			hintads.SetActive (false);
			audioStar.Play ();
		}
		else{
			anim.SetTrigger ("IsWrong");
			WAC65++;
			audio.Play ();
			// Here the hint suggestion, not the skip one, waits for the sixth wrong answer.
			if(WAC65==6)
			{
				HintSuggestion ();
			}
		}

	}
	public void Check6()
	{
		// No form with a leading "the" is listed, so "the shawshank redemption" counts as wrong.
		if(answer.text.ToLower()== ("shawshank redemption")  || answer.text.ToLower() == ("shawshank redemption ") ){			
			answerPanel.SetActive (false);
			hint.SetActive (false);
			ScoreKeeper.score=ScoreKeeper.score +1;
			IndexController7.level7score=IndexController7.level7score + 1;
			PlayerPrefs.SetInt("p66",1);
			showAnswer.SetActive (true);
			bulbwithoutads.SetActive (false);
			Star.SetActive (true);
			Skip.SetActive (false);
			hintads.SetActive (false);
			audioStar.Play ();
		}
		else{
			anim.SetTrigger ("IsWrong");
			WAC66++;
			audio.Play ();
			if(WAC66==6)
			{
				SkipSuggestion ();
			}
		}

	}
	public void Check7()
	{
		if(answer.text.ToLower()== "mean girls" || answer.text.ToLower() == "the mean girls" || answer.text.ToLower()== "mean girls " || answer.text.ToLower() == "the mean girls " ){			
			answerPanel.SetActive (false);
			hint.SetActive (false);
			ScoreKeeper.score=ScoreKeeper.score +1;
			IndexController7.level7score=IndexController7.level7score +1;
			PlayerPrefs.SetInt("p67",1);
			showAnswer.SetActive (true);
			bulbwithoutads.SetActive (false);
			Star.SetActive (true);
			Skip.SetActive (false);
			hintads.SetActive (false);
			audioStar.Play ();
		}
		else{
			anim.SetTrigger ("IsWrong");
			WAC67++;
			audio.Play ();
			if(WAC67==4)
			{
				HintSuggestion ();
			}
		}

	}
	public void Check8()
	{
		if(answer.text.ToLower()== "white chicks" || answer.text.ToLower()== "white chicks "){			
			answerPanel.SetActive (false);
			hint.SetActive (false);
			ScoreKeeper.score=ScoreKeeper.score + 1;
			IndexController7.level7score=IndexController7.level7score + 1;
			PlayerPrefs.SetInt("p68",1);
			showAnswer.SetActive (true);
			bulbwithoutads.SetActive (false);
			Star.SetActive (true);
			Skip.SetActive (false);
			hintads.SetActive (false);
			audioStar.Play ();
		}
		else{
			anim.SetTrigger ("IsWrong");
			WAC68++;
			audio.Play ();
			if(WAC68==6)
			{
				SkipSuggestion ();
			}
		}

	}
	public void Check9()
	{
		// "popeye" and "the popeye" both count.
		if(answer.text.ToLower()== "popeye" ||answer.text.ToLower() == "the popeye"  || answer.text.ToLower()== "popeye " ||answer.text.ToLower() == "the popeye " ){			
			answerPanel.SetActive (false);
			hint.SetActive (false);
			ScoreKeeper.score=ScoreKeeper.score + 1;
			IndexController7.level7score=IndexController7.level7score +1;
			PlayerPrefs.SetInt("p69",1);
			showAnswer.SetActive (true);
			bulbwithoutads.SetActive (false);
			Star.SetActive (true);
			Skip.SetActive (false);
			hintads.SetActive (false);
			audioStar.Play ();
		}
		else{
			anim.SetTrigger ("IsWrong");
			WAC69++;
			audio.Play ();
			if(WAC69==4)
			{
				HintSuggestion ();
			}
		}

	}
	public void Check10()
	{
		// "star wars" is accepted with or without a leading "the".
		if(answer.text.ToLower()== ("the star wars") ||answer.text.ToLower() == ("star wars")|| answer.text.ToLower()== ("the star wars ")  ||answer.text.ToLower() == ("star wars ") ){			
			answerPanel.SetActive (false);
			hint.SetActive (false);
			ScoreKeeper.score=ScoreKeeper.score +1;
			IndexController7.level7score=IndexController7.level7score + 1;
			PlayerPrefs.SetInt("p70",1);
			showAnswer.SetActive (true);
			bulbwithoutads.SetActive (false);
			Star.SetActive (true);
			Skip.SetActive (false);
			hintads.SetActive (false);
			audioStar.Play ();
		}
		else{
			anim.SetTrigger ("IsWrong");
			WAC70++;
			audio.Play ();
			if(WAC70==6)
			{
				SkipSuggestion ();
			}
		}

	}
	/// <summary>
	/// Invoke calls CloseHintSuggestion by its string name after two seconds, so renaming that
	/// method means changing this string too.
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
	/// This is the same timed pattern as the hint suggestion, closed by CloseSkipSuggestion.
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
