using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Same flow as AnswerChecker2, with counters, solved flags and keys numbered 21 to 30 and the
/// level score stored under "SCOREL3".
/// </summary>
public class AnswerChecker3 : MonoBehaviour // Level 3 Changable variables therefore, Level3
{
    public GameObject answerPanel; // Game Object named answerPanel referring to answer Panel
    public GameObject Star; //Gameobject named star referring to star
    public GameObject hint; // Game Object named hint referring to hint button
    public GameObject showAnswer; // Game Object named showAnswer referring to showAnswer button
    public GameObject ClickSound; // Game Object named ClickSound referring to ClickSound button
    public GameObject Skip; // Game Object named Skip referring to Skip button
    public GameObject hintads; // Game Object named hintads referring to hintads button
    public GameObject bulbwithoutads; // Game Object named bulbwithoutads referring to bulbads button
    public GameObject hintsuggestion; // Game Object named hintsuggestion referring to hint suggestion
    public GameObject skipsuggestion; // Game Object named skipsuggestion referring to skip suggestion button
    public InputField answer; // Input Field named answer referring to InputField 
    private Animator anim; // Animation controller named anim referring to Animator editor
    private AudioSource audio; // Audio Controller named audio referring to audio
    private AudioSource audioStar; // Audio Controller named audioStar referring to star

    //Wrong attempt counter
    private int WAC21; // Variable Named WAC21 referring to the number of wrong attempt
    /// <summary>
    /// Each counter maps to PlayerPrefs key "WA" plus the same number. These numbers continue after
    /// level two's 11 to 20, so the two levels' keys never overlap.
    /// </summary>
    private int WAC22; // Variable Named WAC22 referring to the number of wrong attempt
    private int WAC23; // Variable Named WAC23 referring to the number of wrong attempt
    private int WAC24; // Variable Named WAC24 referring to the number of wrong attempt
    private int WAC25; // Variable Named WAC25 referring to the number of wrong attempt
    private int WAC26; // Variable Named WAC26 referring to the number of wrong attempt
    private int WAC27; // Variable Named WAC27 referring to the number of wrong attempt
    private int WAC28; // Variable Named WAC28 referring to the number of wrong attempt
    private int WAC29; // Variable Named WAC29 referring to the number of wrong attempt
    private int WAC30; // Variable Named WAC30 referring to the number of wrong attempt

    /// <summary>
    /// Restores saved counters before the first guess. A missing key gives 0.
    /// </summary>
    void Awake()
    {
        //loads the data
        WAC21 = PlayerPrefs.GetInt("WA21");
        // Keys must match those written in Update, or counts are lost between sessions.
        WAC22 = PlayerPrefs.GetInt("WA22");
        WAC23 = PlayerPrefs.GetInt("WA23");
        WAC24 = PlayerPrefs.GetInt("WA24");
        WAC25 = PlayerPrefs.GetInt("WA25");
        WAC26 = PlayerPrefs.GetInt("WA26");
        WAC27 = PlayerPrefs.GetInt("WA27");
        WAC28 = PlayerPrefs.GetInt("WA28");
        WAC29 = PlayerPrefs.GetInt("WA29");
        WAC30 = PlayerPrefs.GetInt("WA30");

        //gets the component
        anim = answerPanel.GetComponent<Animator>();
        // answerPanel must carry both an Animator and an AudioSource, or wrong answers throw a
        // null reference.
        audio = answerPanel.GetComponent<AudioSource>();
        audioStar = Star.GetComponent<AudioSource>();
        // A missing "Volume" key reads as 0, which leaves the click sound muted.
        ClickSound.GetComponent<AudioSource>().volume = PlayerPrefs.GetFloat("Volume");
    }
    /// <summary>
    /// Saves every frame, so an increment from a CheckN call is stored by the next frame regardless
    /// of how the scene is left.
    /// </summary>
    void Update()
    {
        //saves the instance of the attempt so that the player don't attempt from the start
        PlayerPrefs.SetInt("WA21", WAC21);
        PlayerPrefs.SetInt("WA22", WAC22);
        PlayerPrefs.SetInt("WA23", WAC23);
        PlayerPrefs.SetInt("WA24", WAC24);
        PlayerPrefs.SetInt("WA25", WAC25);
        PlayerPrefs.SetInt("WA26", WAC26);
        PlayerPrefs.SetInt("WA27", WAC27);
        PlayerPrefs.SetInt("WA28", WAC28);
        PlayerPrefs.SetInt("WA29", WAC29);
        PlayerPrefs.SetInt("WA30", WAC30);

        //settings
        audio.volume = PlayerPrefs.GetFloat("Volume");
        audioStar.volume = PlayerPrefs.GetFloat("Volume");
        // Writes the level-three score to its own key and the shared overall "SCORE" to the same
        // key as level two.
        PlayerPrefs.SetInt("SCOREL3", IndexController3.level3score);
        PlayerPrefs.SetInt("SCORE", ScoreKeeper.score);
    }
    //Checks the answer and if it;s correct, add one score to the ScoreKeeper Class
    public void Check1()
    {
        // Input is lowercased before comparing. Only the listed strings with at most one trailing
        // space are accepted.
        if (answer.text.ToLower() == "mad max fury road" || answer.text.ToLower() == "mad max" || answer.text.ToLower() == "mad max fury road "||answer.text.ToLower()=="mad max ") //if the input is correct
        {
            // Marks picture 21 solved under key "p21".
            PlayerPrefs.SetInt("p21", 1);
            ScoreKeeper.score += 1;
            IndexController3.level3score += 1;
            hint.SetActive(false);
            // Hiding the panel prevents the same correct answer from being scored twice.
            answerPanel.SetActive(false);
            showAnswer.SetActive(true);
            Star.SetActive(true);
            bulbwithoutads.SetActive(false);
            Skip.SetActive(false);
            hintads.SetActive(false);
            audioStar.Play(); //plays sound
        }
        else // if's it wrong
        {
            anim.SetTrigger("IsWrong"); // plays the animation
            // Counts persist across sessions through Update.
            WAC21 += 1; // counter for wrong attempt 

            audio.Play(); // plays sound
            // Fires only when the count equals exactly 4. Tries five and beyond show nothing more.
            if (WAC21 == 4)
            {
                HintSuggestion();
            }
        }
    }
    public void Check2()
    {
        // A short form and one misspelling are accepted alongside the full subtitle.
        if (answer.text.ToLower() == "captain america" || answer.text.ToLower() == "captain america winter soldier" || answer.text.ToLower() == "captan america" || answer.text.ToLower() == "captain america "|| answer.text.ToLower() == "captain america winter soldier ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score += 1;
            IndexController3.level3score += 1;
            PlayerPrefs.SetInt("p22", 1);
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
            WAC22++;
            audio.Play();

            // This picture uses a threshold of six and a skip tip.
            if (WAC22 == 6)
            {
                SkipSuggestion();
            }
        }
    }
    public void Check3()
    {
        if (answer.text.ToLower() == "jaws" || answer.text.ToLower() == "the jaws" || answer.text.ToLower() == "jaws " || answer.text.ToLower() == "the jaws ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score += 1;
            IndexController3.level3score += 1;
            PlayerPrefs.SetInt("p23", 1);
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
            WAC23++;
            audio.Play();
            if (WAC23 == 4)
            {
                HintSuggestion();
            }
        }
    }
    public void Check4()
    {
        // Several titles from the series all count as correct for this one picture.
        if (answer.text.ToLower() == "twilight" || answer.text.ToLower() == "twilight the full moon" || answer.text.ToLower() == "twilight the dawn" || answer.text.ToLower() == "twilight " || answer.text.ToLower() == "twilight the full moon " || answer.text.ToLower() == "twilight the dawn ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score += 1;
            IndexController3.level3score += 1;
            PlayerPrefs.SetInt("p24", 1);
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
            WAC24++;
            audio.Play();
            if (WAC24 == 6)
            {
                SkipSuggestion();
            }
        }
    }
    public void Check5()
    {
        if (answer.text.ToLower() == "the lion king" || answer.text.ToLower() == "lion king" || answer.text.ToLower() == "the lion king " || answer.text.ToLower() == "lion king ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score += 1;
            IndexController3.level3score += 1;
            PlayerPrefs.SetInt("p25", 1);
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
            WAC25++;
            audio.Play();
            // Six wrong tries lead to a hint here, unlike the other six-try pictures, which
            // suggest skipping.
            if (WAC25 == 6)
            {
                HintSuggestion();
            }
        }
    }
    public void Check6()
    {
        if (answer.text.ToLower() == "harry poter" || answer.text.ToLower() == "harry potter" || answer.text.ToLower() == "harry poter " || answer.text.ToLower() == "harry potter ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score += 1;
            IndexController3.level3score += 1;
            PlayerPrefs.SetInt("p26", 1);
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
            WAC26++;
            audio.Play();
            if (WAC26 == 6)
            {
                SkipSuggestion();
            }
        }
    }
    public void Check7()
    {
        // The exclamation mark is optional. "up!" and "up" both pass.
        if (answer.text.ToLower() == "up" || answer.text.ToLower() == "up!" || answer.text.ToLower()=="up ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score += 1;
            IndexController3.level3score += 1;
            PlayerPrefs.SetInt("p27", 1);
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
            WAC27++;
            audio.Play();
            if (WAC27 == 4)
            {
                HintSuggestion();
            }
        }
    }
    public void Check8()
    {
        // The leading "the" is optional, and only lowercase forms with a single trailing space are
        // listed.
        if (answer.text.ToLower() == "fault in our stars" || answer.text.ToLower() == "the fault in our stars" || answer.text.ToLower() == "fault in our stars " || answer.text.ToLower() == "the fault in our stars ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score += 1;
            IndexController3.level3score += 1;
            PlayerPrefs.SetInt("p28", 1);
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
            WAC28++;
            audio.Play();
            if (WAC28 == 6)
            {
                SkipSuggestion();
            }
        }
    }
    public void Check9()
    {
        if (answer.text.ToLower() == "the groundhog day" || answer.text.ToLower() == "groundhog day" || answer.text.ToLower() == "the groundhog day " || answer.text.ToLower() == "groundhog day ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score += 1;
            IndexController3.level3score += 1;
            PlayerPrefs.SetInt("p29", 1);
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
            WAC29++;
            audio.Play();
            if (WAC29 == 4)
            {
                HintSuggestion();
            }
        }
    }
    public void Check10()
    {
        // Accented spelling is not accepted. Only the plain "les miserables" matches.
        if (answer.text.ToLower() == "les miserables" || answer.text.ToLower() == "les miserables ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score += 1;
            IndexController3.level3score += 1;
            PlayerPrefs.SetInt("p30", 1);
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
            WAC30++;
            audio.Play();
            if (WAC30 == 6)
            {
                SkipSuggestion();
            }
        }
    }
    /// <summary>
    /// Shows the hint tip for 2 seconds.
    /// </summary>
    void HintSuggestion() //Shows the hint suggestion 
    {
        hintsuggestion.SetActive(true);
        // Invoke resolves the method name at runtime, so the string must stay identical to the
        // method name.
        Invoke("CloseHintSuggestion", 2);
    }
    void CloseHintSuggestion() //close the hint suggestion 
    {
        hintsuggestion.SetActive(false);
    }
    void SkipSuggestion() //show skip suggestion
    {
        // Calling this again within 2 seconds schedules a second close, and the first close still
        // hides the tip on time.
        skipsuggestion.SetActive(true);
        // The string must match CloseSkipSuggestion exactly, or the tip stays visible.
        Invoke("CloseSkipSuggestion", 2);
    }
    void CloseSkipSuggestion()//close skip suggestion
    {
        skipsuggestion.SetActive(false);
    }
}
