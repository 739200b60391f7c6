/*
 * Checks the typed answers for ten questions, with one public CheckN method per question reading
 * the same input field. A correct answer adds one to the static ScoreKeeper.score and
 * IndexController8.level8score, stores 1 under p71 to p80, and swaps the answer panel for the
 * solved view. A wrong answer plays the panel's IsWrong animation and its sound, and adds one to
 * that question's miss counter. Awake loads the counters from PlayerPrefs keys WA71 to WA80, and
 * Update writes them back every frame along with both scores. At a set miss count a hint or skip
 * prompt appears and hides itself two seconds later.
 */
using UnityEngine;
using UnityEngine.UI;

public class AnswerChecker8 : MonoBehaviour
{
    /// <summary>
    /// Awake reads an Animator and an AudioSource from this object, so it must carry both; it is
    /// also hidden on a correct answer.
    /// </summary>
    public GameObject answerPanel;
    /// <summary>
    /// Shown on a correct answer; its own AudioSource is the success sound whose volume Update
    /// keeps in step with the stored Volume.
    /// </summary>
    public GameObject Star;
    public GameObject hint;
    public GameObject showAnswer;
    /// <summary>
    /// Its volume is set once in Awake from the stored Volume and is not refreshed later, unlike
    /// the two sounds handled in Update.
    /// </summary>
    public GameObject ClickSound;
    public GameObject Skip;
    public GameObject hintads;
    public GameObject bulbwithoutads;
    /// <summary>
    /// Shown by HintSuggestion and hidden again by CloseHintSuggestion two seconds later.
    /// </summary>
    public GameObject hintsuggestion;
    /// <summary>
    /// Shown by SkipSuggestion and hidden again by CloseSkipSuggestion two seconds later.
    /// </summary>
    public GameObject skipsuggestion;
    /// <summary>
    /// Every CheckN compares only the lower-cased text of this field.
    /// </summary>
    public InputField answer;
    /// <summary>
    /// The three components below are cached in Awake from answerPanel and Star, which must
    /// therefore be assigned before the scene starts.
    /// </summary>
    Animator anim;
    AudioSource audio;
    AudioSource audioStar;
    //no of wrong answer count
    int WAC71;
    /// <summary>
    /// Counters 71 to 80 belong to Check1 to Check10 in order and are stored under WA71 to WA80.
    /// Nothing here resets them, so misses build up across sessions.
    /// </summary>
    int WAC72;
    int WAC73;
    int WAC74;
    int WAC75;
    int WAC76;
    int WAC77;
    int WAC78;
    int WAC79;
    int WAC80;
    void Awake()
    {
        // GetInt gives 0 for a key never saved, so on a first run every counter starts at zero.
        WAC71 = PlayerPrefs.GetInt("WA71");
        WAC72 = PlayerPrefs.GetInt("WA72");
        WAC73 = PlayerPrefs.GetInt("WA73");
        WAC74 = PlayerPrefs.GetInt("WA74");
        WAC75 = PlayerPrefs.GetInt("WA75");
        WAC76 = PlayerPrefs.GetInt("WA76");
        WAC77 = PlayerPrefs.GetInt("WA77");
        WAC78 = PlayerPrefs.GetInt("WA78");
        WAC79 = PlayerPrefs.GetInt("WA79");
        WAC80 = PlayerPrefs.GetInt("WA80");

        anim = answerPanel.GetComponent<Animator>();
        audio = answerPanel.GetComponent<AudioSource>();
        audioStar = Star.GetComponent<AudioSource>();

        // GetFloat gives 0 when Volume has never been stored, which would mute the click sound.
        ClickSound.GetComponent<AudioSource>().volume = PlayerPrefs.GetFloat("Volume");
    }

    void Update()
    {
        // Writing the counters every frame is what makes a miss persist; a counter increased in
        // CheckN reaches PlayerPrefs on the next Update.
        PlayerPrefs.SetInt("WA71", WAC71);
        PlayerPrefs.SetInt("WA72", WAC72);
        PlayerPrefs.SetInt("WA73", WAC73);
        PlayerPrefs.SetInt("WA74", WAC74);
        PlayerPrefs.SetInt("WA75", WAC75);
        PlayerPrefs.SetInt("WA76", WAC76);
        PlayerPrefs.SetInt("WA77", WAC77);
        PlayerPrefs.SetInt("WA78", WAC78);
        PlayerPrefs.SetInt("WA79", WAC79);
        PlayerPrefs.SetInt("WA80", WAC80);


        // Re-reading Volume each frame lets a volume change made elsewhere reach the feedback
        // sounds without reloading the scene.
        audio.volume = PlayerPrefs.GetFloat("Volume");
        audioStar.volume = PlayerPrefs.GetFloat("Volume");
        // Both scores live in static fields that other code can also change, so whatever they hold
        // at the moment is what gets stored.
        PlayerPrefs.SetInt("SCOREL8", IndexController8.level8score);
        PlayerPrefs.SetInt("SCORE", ScoreKeeper.score);
    }


    /// <summary>
    /// Accepts two forms of the title, each with or without one trailing space. ToLower makes case
    /// irrelevant, but leading spaces, double spaces or other spellings fail.
    /// </summary>
    public void Check1()
    {

        if (answer.text.ToLower() == "the tommorowland" || answer.text.ToLower() == "tomorrowland" || answer.text.ToLower() == "the tommorowland " || answer.text.ToLower() == "tomorrowland ")
        {
            // p71 set to 1 records question 1 as solved; the raised scores reach PlayerPrefs on
            // the next Update.
            PlayerPrefs.SetInt("p71", 1);
            ScoreKeeper.score++;
            IndexController8.level8score++;
            hint.SetActive(false);

            // The panel is hidden and the solved view and star are shown. The hint, skip and ad
            // buttons are hidden too, so they disappear once the question is solved.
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
            // A miss triggers IsWrong on the panel's Animator and increases this question's
            // counter, which Update then persists.
            anim.SetTrigger("IsWrong");
            WAC71++;
            audio.Play();
            // The test is equality, so the prompt appears only on exactly the fourth miss. The
            // counter going from 3 to 4 shows it, 4 to 5 does not, and a stored count already
            // above 4 never shows it.
            if (WAC71 == 4)
            {
                HintSuggestion();
            }
        }

    }

    /// <summary>
    /// Eight accepted strings: two spellings of the last word, each with or without a leading "the"
    /// and with or without a trailing space.
    /// </summary>
    public void Check2()
    {

        if (answer.text.ToLower() == "the pirates of the carribean" || answer.text.ToLower() == "pirates of the carribean" || answer.text.ToLower() == "the pirates of the carribean " || answer.text.ToLower() == "pirates of the carribean " || answer.text.ToLower() == "the pirates of the caribbean" || answer.text.ToLower() == "the pirates of the caribbean " || answer.text.ToLower() == "pirates of the caribbean" || answer.text.ToLower() == "pirates of the caribbean ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score++;
            IndexController8.level8score++;
            PlayerPrefs.SetInt("p72", 1);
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
            WAC72++;
            audio.Play();
            // This question offers the skip prompt instead of a hint, on exactly the sixth miss.
            if (WAC72 == 6)
            {
                SkipSuggestion();
            }
        }
    }

    public void Check3()
    {

        // Two spellings of the first word, each with or without a trailing space.
        if (answer.text.ToLower() == "forrest gump" || answer.text.ToLower() == "forest gump" || answer.text.ToLower() == "forrest gump " || answer.text.ToLower() == "forest gump ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score++;
            IndexController8.level8score++;
            PlayerPrefs.SetInt("p73", 1);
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
            WAC73++;
            audio.Play();
            if (WAC73 == 4)
            {
                HintSuggestion();
            }
        }
    }

    public void Check4()
    {

        // The single word is accepted with or without a leading "the".
        if (answer.text.ToLower() == "shrek" || answer.text.ToLower() == "the shrek" || answer.text.ToLower() == "shrek " || answer.text.ToLower() == "the shrek ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score++;
            IndexController8.level8score++;
            PlayerPrefs.SetInt("p74", 1);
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
            WAC74++;
            audio.Play();
            if (WAC74 == 6)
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
            IndexController8.level8score++;
            PlayerPrefs.SetInt("p75", 1);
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
            WAC75++;
            audio.Play();
            // This hint prompt waits for exactly six misses, not the four used by Check1, Check3,
            // Check7 and Check9.
            if (WAC75 == 6)
            {
                HintSuggestion();
            }
        }

    }

    public void Check6()
    {

        // Accepts the short title alone or with its subtitle, with the subtitle ending in either
        // "service" or "services".
        if (answer.text.ToLower() == "kingsman" || answer.text.ToLower() == "kingsman the secret services" || answer.text.ToLower() == "kingsman " || answer.text.ToLower() == "kingsman the secret services " || answer.text.ToLower() == "kingsman the secret service" || answer.text.ToLower() == "kingsman the secret service ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score++;
            IndexController8.level8score++;
            PlayerPrefs.SetInt("p76", 1);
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
            WAC76++;
            audio.Play();
            if (WAC76 == 6)
            {
                SkipSuggestion();
            }
        }

    }

    public void Check7()
    {

        // Only two strings match, so input typed with accented letters fails.
        if (answer.text.ToLower() == "les miserables" || answer.text.ToLower() == "les miserables ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score++;
            IndexController8.level8score++;
            PlayerPrefs.SetInt("p77", 1);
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
            WAC77++;
            audio.Play();
            if (WAC77 == 4)
            {
                HintSuggestion();
            }
        }
    }

    public void Check8()
    {

        // Three spellings of the title, each with or without a trailing space.
        if (answer.text.ToLower() == "aladin" || answer.text.ToLower() == "alladin" || answer.text.ToLower() == "aladin " || answer.text.ToLower() == "alladin " || answer.text.ToLower() == "aladdin" || answer.text.ToLower() == "aladdin ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score++;
            IndexController8.level8score++;
            PlayerPrefs.SetInt("p78", 1);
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
            WAC78++;
            audio.Play();
            // The skip prompt appears on exactly the sixth miss, as in the other even-numbered
            // checks.
            if (WAC78 == 6)
            {
                SkipSuggestion();
            }
        }


    }

    public void Check9()
    {

        // A one-word answer, with or without a trailing space.
        if (answer.text.ToLower() == "taken" || answer.text.ToLower() == "taken ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score++;
            IndexController8.level8score++;
            PlayerPrefs.SetInt("p79", 1);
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
            WAC79++;
            audio.Play();
            if (WAC79 == 4)
            {
                HintSuggestion();
            }
        }
    }

    public void Check10()
    {

        // The title is accepted with or without a leading "the" and a trailing space.
        if (answer.text.ToLower() == "star wars" || answer.text.ToLower() == "the star wars" || answer.text.ToLower() == "star wars " || answer.text.ToLower() == "the star wars ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score++;
            IndexController8.level8score++;
            PlayerPrefs.SetInt("p80", 1);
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
            WAC80++;
            audio.Play();
            if (WAC80 == 6)
            {
                SkipSuggestion();
            }
        }


    }

    /// <summary>
    /// Shows the hint prompt and schedules CloseHintSuggestion two seconds later. Invoke finds the
    /// method by its name string, so renaming that method silently stops the prompt from closing.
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
    /// Works like HintSuggestion for the skip prompt; the string passed to Invoke must match
    /// CloseSkipSuggestion exactly.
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
