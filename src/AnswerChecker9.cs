/*
 * Checks the typed answers for ten questions, with one public CheckN method per question reading
 * the same input field. A match adds one to the static ScoreKeeper.score and
 * IndexController9.level9score, stores 1 under p81 to p90, and swaps the answer panel for the
 * solved view. A miss plays the panel's IsWrong animation and its sound, and adds one to that
 * question's counter. Awake loads the counters from WA81 to WA90, and Update writes them back each
 * frame along with SCOREL9 and SCORE. At a set miss count a hint or skip prompt appears and closes
 * itself after two seconds.
 */
using UnityEngine;
using UnityEngine.UI;

public class AnswerChecker9 : MonoBehaviour
{
    /// <summary>
    /// Awake takes the Animator and the wrong-answer AudioSource from this object, so it must carry
    /// both.
    /// </summary>
    public GameObject answerPanel;
    /// <summary>
    /// Shown on success; its AudioSource plays the success sound, with its volume refreshed every
    /// frame in Update.
    /// </summary>
    public GameObject Star;
    public GameObject hint;
    public GameObject showAnswer;
    /// <summary>
    /// Its volume is taken from the stored Volume only once, in Awake.
    /// </summary>
    public GameObject ClickSound;
    public GameObject Skip;
    public GameObject hintads;
    public GameObject bulbwithoutads;
    /// <summary>
    /// Shown by HintSuggestion and hidden by CloseHintSuggestion two seconds later.
    /// </summary>
    public GameObject hintsuggestion;
    /// <summary>
    /// Shown by SkipSuggestion and hidden by CloseSkipSuggestion two seconds later.
    /// </summary>
    public GameObject skipsuggestion;
    public InputField answer;
    Animator anim;
    AudioSource audio;
    AudioSource audioStar;
    //no of wrong answer count
    int WAC81;
    /// <summary>
    /// Counters 81 to 90 belong to Check1 to Check10 in order and are stored under WA81 to WA90.
    /// Nothing in this class lowers them.
    /// </summary>
    int WAC82;
    int WAC83;
    int WAC84;
    int WAC85;
    int WAC86;
    int WAC87;
    int WAC88;
    int WAC89;
    int WAC90;
    void Awake()
    {
        // A key that was never saved reads as 0, so new players start with no misses counted.
        WAC81 = PlayerPrefs.GetInt("WA81");
        WAC82 = PlayerPrefs.GetInt("WA82");
        WAC83 = PlayerPrefs.GetInt("WA83");
        WAC84 = PlayerPrefs.GetInt("WA84");
        WAC85 = PlayerPrefs.GetInt("WA85");
        WAC86 = PlayerPrefs.GetInt("WA86");
        WAC87 = PlayerPrefs.GetInt("WA87");
        WAC88 = PlayerPrefs.GetInt("WA88");
        WAC89 = PlayerPrefs.GetInt("WA89");
        WAC90 = PlayerPrefs.GetInt("WA90");

        anim = answerPanel.GetComponent<Animator>();
        audio = answerPanel.GetComponent<AudioSource>();
        audioStar = Star.GetComponent<AudioSource>();

        // A missing Volume key reads as 0.0, which would leave the click sound silent.
        ClickSound.GetComponent<AudioSource>().volume = PlayerPrefs.GetFloat("Volume");
    }

    void Update()
    {
        // Persisting every frame means a miss recorded in CheckN is stored by the next Update, not
        // at the moment it happens.
        PlayerPrefs.SetInt("WA81", WAC81);
        PlayerPrefs.SetInt("WA82", WAC82);
        PlayerPrefs.SetInt("WA83", WAC83);
        PlayerPrefs.SetInt("WA84", WAC84);
        PlayerPrefs.SetInt("WA85", WAC85);
        PlayerPrefs.SetInt("WA86", WAC86);
        PlayerPrefs.SetInt("WA87", WAC87);
        PlayerPrefs.SetInt("WA88", WAC88);
        PlayerPrefs.SetInt("WA89", WAC89);
        PlayerPrefs.SetInt("WA90", WAC90);
		// Both feedback sources follow the stored Volume every frame, so a change made elsewhere
		// takes effect at once.
		audio.volume = PlayerPrefs.GetFloat("Volume");
        audioStar.volume = PlayerPrefs.GetFloat("Volume");
        // SCOREL9 holds this level's score and SCORE the overall one, both copied from static
        // fields.
        PlayerPrefs.SetInt("SCOREL9", IndexController9.level9score);
        PlayerPrefs.SetInt("SCORE", ScoreKeeper.score);



    }


    /// <summary>
    /// Accepts two forms of the title, each with or without one trailing space. Case is ignored
    /// through ToLower, but any other extra whitespace makes the answer fail.
    /// </summary>
    public void Check1()
    {

        if (answer.text.ToLower() == "the vow" || answer.text.ToLower() == "vow" || answer.text.ToLower() == "the vow " || answer.text.ToLower() == "vow ")
        {
            // p81 set to 1 marks question 1 as solved. Both static scores rise here and reach
            // PlayerPrefs on the next Update.
            PlayerPrefs.SetInt("p81", 1);
            ScoreKeeper.score++;
            IndexController9.level9score++;
            hint.SetActive(false);
            
            // Hiding the panel and showing the solved view and star also hides the hint, skip and
            // ad buttons for this question.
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
            // On a miss, IsWrong drives the panel animation and the counter grows by one before
            // the sound plays.
            anim.SetTrigger("IsWrong");
            WAC81++;
            audio.Play();
            // Exact equality means the hint shows once, on the fourth miss. For example, a stored
            // count of 3 plus this miss shows it, but a stored count of 5 never reaches 4 again.
            if(WAC81==4)
            {
                HintSuggestion();
            }
        }
        
    }

    public void Check2()
    {

        // Accepts the full title or its last word alone, each with or without a trailing space.
        if (answer.text.ToLower() == "the chronicles of narnia" || answer.text.ToLower() == "narnia" || answer.text.ToLower() == "the chronicles of narnia " || answer.text.ToLower() == "narnia ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score++;
            IndexController9.level9score++;
            PlayerPrefs.SetInt("p82", 1);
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
            WAC82++;
            audio.Play();
            // The skip prompt appears on exactly the sixth miss.
            if(WAC82==6)
            {
                SkipSuggestion();
            }
        }
    }

    public void Check3()
    {

        // The title with or without a leading "the", and with or without a trailing space.
        if (answer.text.ToLower() == "the human centipede" || answer.text.ToLower() == "human centipede" || answer.text.ToLower() == "the human centipede " || answer.text.ToLower() == "human centipede ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score++;
            IndexController9.level9score++;
            PlayerPrefs.SetInt("p83", 1);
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
            WAC83++;
            audio.Play();
            if(WAC83==4)
            {
                HintSuggestion();
            }
        }
    }

    public void Check4()
    {

        // Same four-way pattern: a leading "the" and a trailing space are each optional.
        if (answer.text.ToLower() == "incredibles" || answer.text.ToLower() == "the incredibles" || answer.text.ToLower() == "incredibles " || answer.text.ToLower() == "the incredibles ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score++;
            IndexController9.level9score++;
            PlayerPrefs.SetInt("p84", 1);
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
            WAC84++;
            audio.Play();
            if(WAC84==6)
            {
                SkipSuggestion();
            }
        }
    }

    public void Check5()
    {

        // Six variants: two spellings of the last word without "the", the usual spelling with
        // "the", each with or without a trailing space.
        if (answer.text.ToLower() == "the little mermaid" || answer.text.ToLower() == "little mermade" || answer.text.ToLower() == "the little mermaid " || answer.text.ToLower() == "little mermade " || answer.text.ToLower() == "little mermaid" || answer.text.ToLower() == "little mermaid ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score++;
            IndexController9.level9score++;
            PlayerPrefs.SetInt("p85", 1);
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
            WAC85++;
            audio.Play();
            // A hint prompt that needs six misses, unlike the four needed by Check1, Check3,
            // Check7 and Check9.
            if(WAC85==6)
            {
                HintSuggestion();
            }
        }

    }

    public void Check6()
    {

        // Only the exact phrase, with or without a trailing space, is accepted.
        if (answer.text.ToLower() == "lilo and stitch" || answer.text.ToLower() == "lilo and stitch ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score++;
            IndexController9.level9score++;
            PlayerPrefs.SetInt("p86",1);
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
            WAC86++;
            audio.Play();
            if(WAC86==6)
            {
                SkipSuggestion();
            }
        }

    }

    public void Check7()
    {

        // A leading "the" and a trailing space are both optional.
        if (answer.text.ToLower() == "chef" || answer.text.ToLower() == "the chef" || answer.text.ToLower() == "chef " || answer.text.ToLower() == "the chef ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score++;
            IndexController9.level9score++;
            PlayerPrefs.SetInt("p87",1);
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
            WAC87++;
            audio.Play();
            if(WAC87==4)
            {
                HintSuggestion();
            }
        }
    }

    public void Check8()
    {

        // A single word, with or without a trailing space.
        if (answer.text.ToLower() == "matilda" || answer.text.ToLower() == "matilda ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score++;
            IndexController9.level9score++;
            PlayerPrefs.SetInt("p88",1);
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
            WAC88++;
            audio.Play();
            if(WAC88==6)
            {
                SkipSuggestion();
            }
        }


    }

    public void Check9()
    {

        // Two spellings that differ by one letter, each with or without a trailing space.
        if (answer.text.ToLower() == "ratatouille" || answer.text.ToLower() == "ratatouile" || answer.text.ToLower() == "ratatouille " || answer.text.ToLower() == "ratatouile ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score++;
            IndexController9.level9score++;
            PlayerPrefs.SetInt("p89",1);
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
            WAC89++;
            audio.Play();
            if(WAC89==4)
            {
                HintSuggestion();
            }
        }
    }

    public void Check10()
    {

        // The title with or without a leading "the" and with or without a trailing space.
        if (answer.text.ToLower() == "the nightmare on elm street" || answer.text.ToLower() == "nightmare on elm street" || answer.text.ToLower() == "the nightmare on elm street " || answer.text.ToLower() == "nightmare on elm street ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score++;
            IndexController9.level9score++;
            PlayerPrefs.SetInt("p90",1);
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
            WAC90++;
            audio.Play();
            if(WAC90==6)
            {
                SkipSuggestion();
            }
        }


    }

    /// <summary>
    /// Shows the hint prompt and asks Invoke to call CloseHintSuggestion after two seconds. The
    /// call is looked up by name, so the string must match that method.
    /// </summary>
    private void HintSuggestion()
    {
        hintsuggestion.SetActive(true);
        Invoke("CloseHintSuggestion", 2);
    }

    private void CloseHintSuggestion()
    {
        hintsuggestion.SetActive(false);
    }

    /// <summary>
    /// Works like HintSuggestion for the skip prompt; the Invoke string must equal
    /// CloseSkipSuggestion.
    /// </summary>
    private void SkipSuggestion()
    {
        skipsuggestion.SetActive(true);
        Invoke("CloseSkipSuggestion", 2);
    }

    private void CloseSkipSuggestion()
    {
        skipsuggestion.SetActive(false);
    }

}
