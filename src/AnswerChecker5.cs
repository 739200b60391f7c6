/*
 * Runs the ten answer checks for level 5 (questions 41 to 50), one public CheckN method per
 * question. Each check compares the lowercased input with a fixed list of accepted strings. A
 * match raises the total and level scores, stores a solved flag and reveals the answer and star. A
 * miss triggers the wrong-answer animation and sound and raises a per-question counter that can
 * trigger a hint or skip offer. State flows through fields and statics: Awake reads the counters
 * from PlayerPrefs, and Update writes them, both scores and the current volume back every frame.
 */
using UnityEngine;
using UnityEngine.UI;


public class AnswerChecker5 : MonoBehaviour
{
    /// <summary>
    /// Its Animator receives the "IsWrong" trigger, and its AudioSource plays on every miss.
    /// </summary>
    public GameObject answerPanel;
    public GameObject Star;
    public GameObject hint;
    public GameObject showAnswer;
    /// <summary>
    /// Its volume is set only in Awake, so later volume changes do not reach it during this scene.
    /// </summary>
    public GameObject ClickSound;
    public GameObject Skip;
    public GameObject hintads;
    public GameObject bulbwithoutads;
    public GameObject hintsuggestion;
    public GameObject skipsuggestion;
    /// <summary>
    /// Read by every check. Case is ignored through ToLower, but whitespace is not trimmed.
    /// </summary>
    public InputField answer;
    Animator anim;
    AudioSource audio;
    AudioSource audioStar;



    /// <summary>
    /// Miss counts for questions 41 to 50, persisted under WA41 to WA50, so the thresholds count
    /// misses across sessions.
    /// </summary>
    int WAC41, WAC42, WAC43, WAC44, WAC45, WAC46, WAC47, WAC48, WAC49, WAC50;
    
    void Awake()
    {
        // A missing key reads as 0, giving a fresh start for each counter.
        WAC41 = PlayerPrefs.GetInt("WA41");
        WAC42 = PlayerPrefs.GetInt("WA42");
        WAC43 = PlayerPrefs.GetInt("WA43");
        WAC44 = PlayerPrefs.GetInt("WA44");
        WAC45 = PlayerPrefs.GetInt("WA45");
        WAC46 = PlayerPrefs.GetInt("WA46");
        WAC47 = PlayerPrefs.GetInt("WA47");
        WAC48 = PlayerPrefs.GetInt("WA48");
        WAC49 = PlayerPrefs.GetInt("WA49");
        WAC50 = PlayerPrefs.GetInt("WA50");
    

        // Looked up once. The checks and Update rely on answerPanel and Star having these
        // components.
        anim = answerPanel.GetComponent<Animator>();
        audio = answerPanel.GetComponent<AudioSource>();
        audioStar = Star.GetComponent<AudioSource>();
        ClickSound.GetComponent<AudioSource>().volume = PlayerPrefs.GetFloat("Volume");
    }
    /// <summary>
    /// Writes every counter and both scores to PlayerPrefs each frame, so the checks never save
    /// directly. Volume is refreshed each frame for the miss and star sounds.
    /// </summary>
    void Update()
    {
        PlayerPrefs.SetInt("WA41", WAC41);
        PlayerPrefs.SetInt("WA42", WAC42);
        PlayerPrefs.SetInt("WA43", WAC43);
        PlayerPrefs.SetInt("WA44", WAC44);
        PlayerPrefs.SetInt("WA45", WAC45);
        PlayerPrefs.SetInt("WA46", WAC46);
        PlayerPrefs.SetInt("WA47", WAC47);
        PlayerPrefs.SetInt("WA48", WAC48);
        PlayerPrefs.SetInt("WA49", WAC49);
        PlayerPrefs.SetInt("WA50", WAC50);

        audio.volume = PlayerPrefs.GetFloat("Volume");
        audioStar.volume = PlayerPrefs.GetFloat("Volume");
        // The level score goes to SCOREL5, and the shared total goes to SCORE, the same key other
        // levels write.
        PlayerPrefs.SetInt("SCOREL5", IndexController5.level5score);
        PlayerPrefs.SetInt("SCORE", ScoreKeeper.score);
    }

    /// <summary>
    /// Checks question 41. Only the listed strings pass, after lowercasing. A trailing space is
    /// accepted only where a variant with it is listed.
    /// </summary>
    public void Check1()
    {
        if(answer.text.ToLower() == "spider man" || answer.text.ToLower() == "spiderman" || answer.text.ToLower() == "spider man " || answer.text.ToLower() == "spiderman ")
        {
            // Solved flag for question 41. The scores changed next are saved by the following
            // Update.
            PlayerPrefs.SetInt("p41", 1);
            ScoreKeeper.score++;
            IndexController5.level5score++;
            // Hides the hint, input, bulb, skip and hint-offer objects, then shows the answer and
            // star and plays the star sound.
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
            // Miss path: feedback animation and sound, then the counter grows by one with no cap.
            anim.SetTrigger("IsWrong");
            WAC41++;
            audio.Play();
            // Fires only when the counter equals exactly 4. For example, a stored 2 plus two
            // misses this session reaches 4 and shows the offer, and a fifth miss shows nothing.
            if (WAC41 == 4)
            {
                HintSuggestion();
            }
        }
    }
    /// <summary>
    /// Question 42 follows the same flow. Even-numbered checks here offer the skip on exactly the
    /// sixth miss.
    /// </summary>
    public void Check2()
    {
        if (answer.text.ToLower() == "sleeping beauty" || answer.text.ToLower() == "the sleeping beauty" || answer.text.ToLower() == "sleeping beauty " || answer.text.ToLower() == "the sleeping beauty ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score++;
            IndexController5.level5score++;
            PlayerPrefs.SetInt("p42", 1);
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
            WAC42++;
            audio.Play();
            // A stored count already above 6 means this skip offer never appears again.
            if (WAC42 == 6)
            {
                SkipSuggestion();
            }
        }
    }
    public void Check3()
    {
        if (answer.text.ToLower() == "skyfall" || answer.text.ToLower() == "the skyfall" || answer.text.ToLower() == "skyfall " || answer.text.ToLower() == "the skyfall ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score++;
            IndexController5.level5score++;
            PlayerPrefs.SetInt("p43", 1);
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
            WAC43++;
            audio.Play();
            if (WAC43 == 4)
            {
                HintSuggestion();
            }
        }
    }
    public void Check4()
    {
        if (answer.text.ToLower() == "the hunger games" || answer.text.ToLower() == "hunger games" || answer.text.ToLower() == "the hunger games " || answer.text.ToLower() == "hunger games ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score++;
            IndexController5.level5score++;
            PlayerPrefs.SetInt("p44", 1);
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
            WAC44++;
            audio.Play();
            if (WAC44 == 6)
            {
                SkipSuggestion();
            }
        }
    }
    public void Check5()
    {
        // Six entries: the short form and two spellings of the longer form, each with or without a
        // trailing space.
        if (answer.text.ToLower() == "texas chainsaw" || answer.text.ToLower() == "texas chainsaw massacare" || answer.text.ToLower() == "texas chainsaw " || answer.text.ToLower() == "texas chainsaw massacare " || answer.text.ToLower() == "texas chainsaw massacre" || answer.text.ToLower() == "texas chainsaw massacre ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score++;
            IndexController5.level5score++;
            PlayerPrefs.SetInt("p45", 1);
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
            WAC45++;
            audio.Play();
            // Question 45 is the one odd-numbered check whose hint offer waits for the sixth miss
            // rather than the fourth.
            if (WAC45 == 6)
            {
                HintSuggestion();
            }
        }
    }
    public void Check6()
    {
        if (answer.text.ToLower() == "forrest gump"|| answer.text.ToLower() == "forest gump" || answer.text.ToLower() == "forrest gump " || answer.text.ToLower() == "forest gump ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score++;
            IndexController5.level5score++;
            PlayerPrefs.SetInt("p46", 1);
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
            WAC46++;
            audio.Play();
            if (WAC46 == 6)
            {
                SkipSuggestion();
            }
        }
    }
    public void Check7()
    {
        // Two entries only: the phrase with or without one trailing space.
        if (answer.text.ToLower() == "die hard" || answer.text.ToLower() == "die hard ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score++;
            IndexController5.level5score++;
            PlayerPrefs.SetInt("p47", 1);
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
            WAC47++;
            audio.Play();
            if (WAC47 == 4)
            {
                HintSuggestion();
            }
        }
    }
    public void Check8()
    {
        // Three entries: the spaced and joined forms, with a trailing space accepted only after
        // the spaced form.
        if (answer.text.ToLower() == "fight club" || answer.text.ToLower() == "fightclub" || answer.text.ToLower() == "fight club ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score++;
            IndexController5.level5score++;
            PlayerPrefs.SetInt("p48", 1);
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
            WAC48++;
            audio.Play();
            if (WAC48 == 6)
            {
                SkipSuggestion();
            }
        }
    }
    public void Check9()
    {
        // For this two-letter answer any extra character, such as a second trailing space, makes
        // the input a miss.
        if (answer.text.ToLower() == "up" || answer.text.ToLower() == "up ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score++;
            IndexController5.level5score++;
            PlayerPrefs.SetInt("p49", 1);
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
            WAC49++;
            audio.Play();
            if (WAC49 == 4)
            {
                HintSuggestion();
            }
        }
    }
    /// <summary>
    /// Four entries: with or without the leading article, each with or without a trailing space.
    /// </summary>
    public void Check10()
    {
        if (answer.text.ToLower() == "the fault in our stars" || answer.text.ToLower() == "fault in our stars" || answer.text.ToLower() == "the fault in our stars " || answer.text.ToLower() == "fault in our stars ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score++;
            IndexController5.level5score++;
            PlayerPrefs.SetInt("p50", 1);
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
            WAC50++;
            audio.Play();
            if (WAC50 == 6)
            {
                SkipSuggestion();
            }
        }
    }

    /// <summary>
    /// Shows the hint offer, then hides it two seconds later via Invoke. The method name string
    /// must match CloseHintSuggestion exactly, or the offer stays visible.
    /// </summary>
    void HintSuggestion()
    {
        hintsuggestion.SetActive(true);
        Invoke("CloseHintSuggestion", 2f);
    }
    void CloseHintSuggestion()
    {
        hintsuggestion.SetActive(false);
    }
    /// <summary>
    /// Skip offer counterpart, using the same two-second delay and a separate name-based scheduled
    /// call to CloseSkipSuggestion.
    /// </summary>
    void SkipSuggestion()
    {
        skipsuggestion.SetActive(true);
        Invoke("CloseSkipSuggestion", 2f);
    }
    void CloseSkipSuggestion()
    {
        skipsuggestion.SetActive(false);
    }
}
