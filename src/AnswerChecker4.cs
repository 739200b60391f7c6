/*
 * Runs the ten answer checks for level 4 of a quiz, one public CheckN method per question. Each
 * check lowercases the typed text and compares it with a fixed list of accepted strings. On a
 * match it adds to the total and level scores, marks the question solved in PlayerPrefs, and swaps
 * the question controls for the answer and star. On a miss it plays the wrong-answer feedback and
 * adds to that question's persisted miss counter. Awake loads the counters and caches components,
 * and Update writes counters, scores and volume back every frame, so the checks only change fields
 * and statics.
 */
using UnityEngine;
using UnityEngine.UI;


public class AnswerChecker4 : MonoBehaviour
{
    /// <summary>
    /// Holds the input. Its Animator and AudioSource are cached in Awake and drive the wrong-answer
    /// animation and sound.
    /// </summary>
    public GameObject answerPanel;
    public GameObject Star;
    public GameObject hint;
    public GameObject showAnswer;
    /// <summary>
    /// Only this object's AudioSource volume is touched, and only once in Awake, so a volume change
    /// made later in the scene does not reach it.
    /// </summary>
    public GameObject ClickSound;
    public GameObject Skip;
    public GameObject hintads;
    public GameObject bulbwithoutads;
    public GameObject hintsuggestion;
    public GameObject skipsuggestion;
    /// <summary>
    /// Source of the typed answer. The checks lowercase its text but never trim it.
    /// </summary>
    public InputField answer;
    Animator anim;
    AudioSource audio;
    AudioSource audioStar;



    /// <summary>
    /// Miss counters for questions 31 to 40, mirrored to PlayerPrefs keys WA31 to WA40. The
    /// suggestion thresholds therefore compare against misses across all sessions, not just the
    /// current one.
    /// </summary>
    int WAC31, WAC32, WAC33, WAC34, WAC35, WAC36, WAC37, WAC38, WAC39, WAC40;
    
    void Awake()
    {
        // GetInt returns 0 for a key never written, so every counter starts at zero on first play.
        WAC31 = PlayerPrefs.GetInt("WA31");
        WAC32 = PlayerPrefs.GetInt("WA32");
        WAC33 = PlayerPrefs.GetInt("WA33");
        WAC34 = PlayerPrefs.GetInt("WA34");
        WAC35 = PlayerPrefs.GetInt("WA35");
        WAC36 = PlayerPrefs.GetInt("WA36");
        WAC37 = PlayerPrefs.GetInt("WA37");
        WAC38 = PlayerPrefs.GetInt("WA38");
        WAC39 = PlayerPrefs.GetInt("WA39");
        WAC40 = PlayerPrefs.GetInt("WA40");

        // Cached once here. The checks and Update use these references without further lookups, so
        // answerPanel and Star must carry these components.
        anim = answerPanel.GetComponent<Animator>();
        audio = answerPanel.GetComponent<AudioSource>();
        audioStar = Star.GetComponent<AudioSource>();
        // GetFloat returns 0 when "Volume" has never been saved, which would leave the click
        // silent.
        ClickSound.GetComponent<AudioSource>().volume = PlayerPrefs.GetFloat("Volume");
    }
    /// <summary>
    /// Saves state every frame instead of at the moment it changes. All ten counters, the level
    /// score under SCOREL4 and the total under SCORE are rewritten unconditionally, so code that
    /// changes them only has to touch the field or static. Volume is re-read each frame, so a
    /// settings change reaches the panel and star sounds while the scene runs.
    /// </summary>
    void Update()
    {
        PlayerPrefs.SetInt("WA31", WAC31);
        PlayerPrefs.SetInt("WA32", WAC32);
        PlayerPrefs.SetInt("WA33", WAC33);
        PlayerPrefs.SetInt("WA34", WAC34);
        PlayerPrefs.SetInt("WA35", WAC35);
        PlayerPrefs.SetInt("WA36", WAC36);
        PlayerPrefs.SetInt("WA37", WAC37);
        PlayerPrefs.SetInt("WA38", WAC38);
        PlayerPrefs.SetInt("WA39", WAC39);
        PlayerPrefs.SetInt("WA40", WAC40);

        audio.volume = PlayerPrefs.GetFloat("Volume");
        audioStar.volume = PlayerPrefs.GetFloat("Volume");
        PlayerPrefs.SetInt("SCOREL4", IndexController4.level4score);
        PlayerPrefs.SetInt("SCORE", ScoreKeeper.score);
    }

    /// <summary>
    /// Checks question 31. The comparison is exact after lowercasing, so a single trailing space
    /// passes only because those variants are listed. A leading space, or two trailing spaces,
    /// counts as a miss.
    /// </summary>
    public void Check1()
    {
        if(answer.text.ToLower() == "willi wonka" || answer.text.ToLower() == "willi wonka and the chocolate factory" || answer.text.ToLower() == "willi wonka " || answer.text.ToLower() == "willi wonka and the chocolate factory " || answer.text.ToLower() == "willy wonka" || answer.text.ToLower() == "willy wonka " || answer.text.ToLower() == "willy wonka and the chocolate factory" || answer.text.ToLower() == "willy wonka and the chocolate factory ")
        {
            // Marks the question solved under p31. The raised scores reach PlayerPrefs on the next
            // Update, not here.
            PlayerPrefs.SetInt("p31", 1);
            ScoreKeeper.score++;
            IndexController4.level4score++;
            // After this block the input panel, hint, bulb, skip and hint-offer objects are
            // inactive, and only the answer and star remain shown, with the star's sound.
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
            // Wrong-answer path. The "IsWrong" trigger and the panel sound give feedback, and the
            // counter grows by one per miss with no upper limit.
            anim.SetTrigger("IsWrong");
            WAC31++;
            audio.Play();
            // Uses equality, not >=, so the hint offer appears only on exactly the fourth recorded
            // miss. Because the counter is loaded from PlayerPrefs, a player who stopped at three
            // misses sees it on the first miss of the next session. Past four it never shows
            // again.
            if (WAC31 == 4)
            {
                HintSuggestion();
            }
        }
    }
    /// <summary>
    /// Same flow for question 32 with key p32. Every even-numbered check here offers the skip on
    /// the sixth miss instead of the hint.
    /// </summary>
    public void Check2()
    {
        if (answer.text.ToLower() == "titanic" || answer.text.ToLower() == "the titanic" || answer.text.ToLower() == "titanic " || answer.text.ToLower() == "the titanic ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score++;
            IndexController4.level4score++;
            PlayerPrefs.SetInt("p32", 1);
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
            WAC32++;
            audio.Play();
            if (WAC32 == 6)
            {
                SkipSuggestion();
            }
        }
    }
    public void Check3()
    {
        if (answer.text.ToLower() == "inception" || answer.text.ToLower() == "the inception" || answer.text.ToLower() == "inception " || answer.text.ToLower() == "the inception ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score++;
            IndexController4.level4score++;
            PlayerPrefs.SetInt("p33", 1);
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
            WAC33++;
            audio.Play();
            if (WAC33 == 4)
            {
                HintSuggestion();
            }
        }
    }
    public void Check4()
    {
        // Six entries: three forms of the answer, each with or without one trailing space.
        if (answer.text.ToLower() == "the incredible hulk" || answer.text.ToLower() == "the hulk" || answer.text.ToLower() == "hulk" || answer.text.ToLower() == "the incredible hulk " || answer.text.ToLower() == "the hulk " || answer.text.ToLower() == "hulk ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score++;
            IndexController4.level4score++;
            PlayerPrefs.SetInt("p34", 1);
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
            WAC34++;
            audio.Play();
            if (WAC34 == 6)
            {
                SkipSuggestion();
            }
        }
    }
    public void Check5()
    {
        if (answer.text.ToLower() == "wall-e" || answer.text.ToLower() == "wall e" || answer.text.ToLower() == "wall-e " || answer.text.ToLower() == "wall e ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score++;
            IndexController4.level4score++;
            PlayerPrefs.SetInt("p35", 1);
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
            WAC35++;
            audio.Play();
            // Unlike the other odd-numbered checks in this file, question 35 waits for the sixth
            // miss before offering the hint.
            if (WAC35 == 6)
            {
                HintSuggestion();
            }
        }
    }
    public void Check6()
    {
        if (answer.text.ToLower() == "the great gatsby"|| answer.text.ToLower() == "great gatsby" || answer.text.ToLower() == "the great gatsby " || answer.text.ToLower() == "great gatsby ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score++;
            IndexController4.level4score++;
            PlayerPrefs.SetInt("p36", 1);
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
            WAC36++;
            audio.Play();
            if (WAC36 == 6)
            {
                SkipSuggestion();
            }
        }
    }
    public void Check7()
    {
        if (answer.text.ToLower() == "the wizard of oz" || answer.text.ToLower() == "wizard of oz" || answer.text.ToLower() == "the wizard of oz " || answer.text.ToLower() == "wizard of oz ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score++;
            IndexController4.level4score++;
            PlayerPrefs.SetInt("p37", 1);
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
            WAC37++;
            audio.Play();
            if (WAC37 == 4)
            {
                HintSuggestion();
            }
        }
    }
    public void Check8()
    {
        if (answer.text.ToLower() == "notebook" || answer.text.ToLower() == "the notebook" || answer.text.ToLower() == "notebook " || answer.text.ToLower() == "the notebook ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score++;
            IndexController4.level4score++;
            PlayerPrefs.SetInt("p38", 1);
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
            WAC38++;
            audio.Play();
            if (WAC38 == 6)
            {
                SkipSuggestion();
            }
        }
    }
    public void Check9()
    {
        // Only two entries, the single word with or without a trailing space.
        if (answer.text.ToLower() == "mulan" || answer.text.ToLower() == "mulan ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score++;
            IndexController4.level4score++;
            PlayerPrefs.SetInt("p39", 1);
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
            WAC39++;
            audio.Play();
            if (WAC39 == 4)
            {
                HintSuggestion();
            }
        }
    }
    public void Check10()
    {
        // Eight entries: two spellings, each with and without the leading article, and each of
        // those with and without a trailing space.
        if (answer.text.ToLower() == "the shinning" || answer.text.ToLower() == "shinning" || answer.text.ToLower() == "the shinning " || answer.text.ToLower() == "shinning " || answer.text.ToLower() == "the shining" || answer.text.ToLower() == "the shining " || answer.text.ToLower() == "shining" || answer.text.ToLower() == "shining ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score++;
            IndexController4.level4score++;
            PlayerPrefs.SetInt("p40", 1);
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
            WAC40++;
            audio.Play();
            if (WAC40 == 6)
            {
                SkipSuggestion();
            }
        }
    }

    /// <summary>
    /// Shows the hint offer and schedules its removal two seconds later. Invoke finds
    /// CloseHintSuggestion by its name string, so renaming that method without changing the string
    /// would leave the offer open. Invoke counts scaled time.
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
    /// Same two-second pattern for the skip offer, with its own object and its own scheduled call.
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
