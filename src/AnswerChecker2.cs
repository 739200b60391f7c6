using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds one persisted wrong-try counter per picture of this level. Each CheckN method is wired to
/// one picture and compares the typed text against that picture's accepted titles.
/// </summary>
public class AnswerChecker2 : MonoBehaviour // Level 2 Changable variables therefore, Level2
{
    public GameObject answerPanel; // Game Object named answerPanel referring to answer Panel
    public GameObject Star; //Gameobject named star referring to star
    public GameObject hint; // Game Object named hint referring to hint button
    public GameObject showAnswer; // Game Object named showAnswer referring to showAnswer button
    public GameObject ClickSound; // Game Object named ClickSound referring to ClickSound button
    public GameObject Skip; // Game Object named Skip referring to Skip button
    public GameObject hintads; // Game Object named hintads referring to hintads button
    public GameObject bulbwithoutads; // Game Object named bulbwithoutads referring to bulbads button
    public GameObject hintsuggestion; // Game Object named hintsuggestion referring to hintsuggestion text
    public GameObject skipsuggestion; // Game Object named skipsuggestion referring to skipsuggestion text
    public InputField answer; // Input Field named answer referring to InputField 
    private Animator anim; // Animation controller named anim referring to Animator editor
    private AudioSource audio; // Audio Controller named audio referring to audio
    private AudioSource audioStar; // Audio Controller named audioStar referring to star

    //Wrong attempt counter
    private int WAC11; // Variable Named WAC11 referring to the number of wrong attempt
    /// <summary>
    /// Each counter maps to the PlayerPrefs key "WA" plus the same number. Changing a field's
    /// number without changing its key would load one picture's count into another.
    /// </summary>
    private int WAC12; // Variable Named WAC12 referring to the number of wrong attempt
    private int WAC13; // Variable Named WAC13 referring to the number of wrong attempt
    private int WAC14; // Variable Named WAC14 referring to the number of wrong attempt
    private int WAC15; // Variable Named WAC15 referring to the number of wrong attempt
    private int WAC16; // Variable Named WAC16 referring to the number of wrong attempt
    private int WAC17; // Variable Named WAC17 referring to the number of wrong attempt
    private int WAC18; // Variable Named WAC18 referring to the number of wrong attempt
    private int WAC19; // Variable Named WAC19 referring to the number of wrong attempt
    private int WAC20; // Variable Named WAC20 referring to the number of wrong attempt

    /// <summary>
    /// Runs before any CheckN can be called, so counters and audio sources are ready before the
    /// first guess.
    /// </summary>
    void Awake()
    {
        //loads the data
        WAC11 = PlayerPrefs.GetInt("WA11");
        // GetInt returns 0 for a key that was never saved, so a first run starts every counter at
        // zero.
        WAC12 = PlayerPrefs.GetInt("WA12");
        WAC13 = PlayerPrefs.GetInt("WA13");
        WAC14 = PlayerPrefs.GetInt("WA14");
        WAC15 = PlayerPrefs.GetInt("WA15");
        WAC16 = PlayerPrefs.GetInt("WA16");
        WAC17 = PlayerPrefs.GetInt("WA17");
        WAC18 = PlayerPrefs.GetInt("WA18");
        WAC19 = PlayerPrefs.GetInt("WA19");
        WAC20 = PlayerPrefs.GetInt("WA20");

        //gets the component
        anim = answerPanel.GetComponent<Animator>();
        // The Animator and AudioSource must sit on answerPanel itself. If either is missing, later
        // calls to anim or audio fail on a null reference.
        audio = answerPanel.GetComponent<AudioSource>();
        audioStar = Star.GetComponent<AudioSource>();
        // A missing "Volume" key reads as 0, so the click sound starts silent until a volume has
        // been stored.
        ClickSound.GetComponent<AudioSource>().volume = PlayerPrefs.GetFloat("Volume");
    }
    /// <summary>
    /// Writes every counter and both scores each frame, not only when they change. A count raised
    /// in a CheckN call is therefore stored by the next frame and survives leaving the scene.
    /// </summary>
    void Update()
    {
        //saves the instance of the attempt so that the player don't attempt from the start
        PlayerPrefs.SetInt("WA11", WAC11);
        // The keys written here must match the keys read in Awake exactly, or progress resets to 0
        // on the next load.
        PlayerPrefs.SetInt("WA12", WAC12);
        PlayerPrefs.SetInt("WA13", WAC13);
        PlayerPrefs.SetInt("WA14", WAC14);
        PlayerPrefs.SetInt("WA15", WAC15);
        PlayerPrefs.SetInt("WA16", WAC16);
        PlayerPrefs.SetInt("WA17", WAC17);
        PlayerPrefs.SetInt("WA18", WAC18);
        PlayerPrefs.SetInt("WA19", WAC19);
        PlayerPrefs.SetInt("WA20", WAC20);

        //settings
        audio.volume = PlayerPrefs.GetFloat("Volume");
        // Volume is re-read every frame, so a change made in a settings screen takes effect here
        // without reloading.
        audioStar.volume = PlayerPrefs.GetFloat("Volume");
        // The level score is kept under its own key, "SCOREL2", apart from the overall "SCORE".
        // Both are raised together on each correct answer.
        PlayerPrefs.SetInt("SCOREL2", IndexController2.level2score);
        PlayerPrefs.SetInt("SCORE", ScoreKeeper.score);
    }
    //Checks the answer and if it;s correct, add one score to the ScoreKeeper Class
    public void Check1()
    {
        // ToLower makes the match case-insensitive, so "Titanic" and "TITANIC" both pass. Only a
        // single trailing space is accepted as a variant. A leading space or two trailing spaces
        // fail.
        if (answer.text.ToLower() == "titanic"|| answer.text.ToLower() == "titanic ") //if the input is correct
        {
            // The flag key "p" plus the picture number records that this picture is solved. It is
            // set once, and a repeat correct answer writes 1 again.
            PlayerPrefs.SetInt("p11", 1);
            // Both scores rise on every correct check. The panel is hidden next, which stops a
            // second submit from the same panel adding another point.
            ScoreKeeper.score += 1;
            IndexController2.level2score += 1;
            hint.SetActive(false);
            answerPanel.SetActive(false);
            showAnswer.SetActive(true);
            Star.SetActive(true);
            // Hint, skip and ad buttons are hidden so no hint or skip can be used on an already
            // solved picture.
            bulbwithoutads.SetActive(false);
            Skip.SetActive(false);
            hintads.SetActive(false);
            audioStar.Play(); //plays sound
        }
        else // if's it wrong
        {
            anim.SetTrigger("IsWrong"); // plays the animation
            // The count persists, so wrong tries add up across sessions instead of starting again
            // at zero.
            WAC11++; // counter for wrong attempt 

            audio.Play();
            // The tip shows only on the exact fourth wrong try (0 to 1 to 2 to 3 to 4). Later
            // tries never trigger it again, and a count restored above 4 never shows it at all.
            if (WAC11 == 4)
            {
                HintSuggestion();
            }
        }
    }
    public void Check2()
    {
        // A few misspellings count as correct. A title only matches if it appears here in
        // lowercase.
        if (answer.text.ToLower() == "hary poter" || answer.text.ToLower() == "harry potter" || answer.text.ToLower() == "harry poter" || answer.text.ToLower() == "harry potter ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score += 1;
            IndexController2.level2score += 1;
            PlayerPrefs.SetInt("p12", 1);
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
            WAC12++;
            audio.Play();
            // This picture waits for six wrong tries, not four, and suggests skipping instead of a
            // hint.
            if (WAC12 == 6)
            {
                SkipSuggestion();
            }
        }
    }
    public void Check3()
    {
        if (answer.text.ToLower() == "grey" || answer.text.ToLower() == "the grey" || answer.text.ToLower() == "grey " || answer.text.ToLower() == "the grey ") 
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score += 1;
            IndexController2.level2score += 1;
            PlayerPrefs.SetInt("p13", 1);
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
            WAC13++;
            audio.Play();
            if (WAC13 == 4)
            {
                HintSuggestion();
            }
        }
    }
    public void Check4()
    {
        if (answer.text.ToLower() == "batman" || answer.text.ToLower() == "batman begins"||answer.text.ToLower() == "the dark knight"||answer.text.ToLower() == "batman "||answer.text.ToLower() == "batman begins "||answer.text.ToLower() == "the dark knight ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score += 1;
            IndexController2.level2score += 1;
            PlayerPrefs.SetInt("p14", 1);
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
            WAC14++;
            audio.Play();
            if (WAC14 == 6)
            {
                SkipSuggestion();
            }
        }
    }
    public void Check5()
    {
        // This picture suggests a hint at six tries, not four. Threshold and tip type are chosen
        // per picture, not by a fixed rule.
        if (answer.text.ToLower() == "thor" || answer.text.ToLower() == "thor ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score += 1;
            IndexController2.level2score += 1;
            PlayerPrefs.SetInt("p15", 1);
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
            WAC15++;
            audio.Play();
            if (WAC15 == 6)
            {
                HintSuggestion();
            }
        }
    }
    public void Check6()
    {
        if (answer.text.ToLower() == "deadpool" || answer.text.ToLower() == "dead pool" || answer.text.ToLower() == "deadpool ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score += 1;
            IndexController2.level2score += 1;
            PlayerPrefs.SetInt("p16", 1);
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
            WAC16++;
            audio.Play();
            if (WAC16 == 6)
            {
                SkipSuggestion();
            }
        }
    }
    public void Check7()
    {
        // Punctuation must match exactly. "batman v superman" or "batman vs. superman" is
        // rejected.
        if (answer.text.ToLower() == "batman vs superman" || answer.text.ToLower() == "batman vs superman ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score += 1;
            IndexController2.level2score += 1;
            PlayerPrefs.SetInt("p17", 1);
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
            WAC17++;
            audio.Play();
            if (WAC17 == 4)
            {
                HintSuggestion();
            }
        }
    }
    public void Check8()
    {
        // Title words must be typed without the colon, exactly as "captain america civil war".
        if (answer.text.ToLower() == "captain america civil war" || answer.text.ToLower() == "captain america civil war ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score += 1;
            IndexController2.level2score += 1;
            PlayerPrefs.SetInt("p18", 1);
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
            WAC18++;
            audio.Play();
            if (WAC18 == 6)
            {
                SkipSuggestion();
            }
        }
    }
    public void Check9()
    {
        if (answer.text.ToLower() == "the karate kid" || answer.text.ToLower() == "karate kid" || answer.text.ToLower() == "the karate kid "|| answer.text.ToLower() == "karate kid ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score += 1;
            IndexController2.level2score += 1;
            PlayerPrefs.SetInt("p19", 1);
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
            WAC19++;
            audio.Play();
            if (WAC19 == 4)
            {
                HintSuggestion();
            }
        }
    }
    public void Check10()
    {
        if (answer.text.ToLower() == "fight club" || answer.text.ToLower() == "fight club ")
        {
            answerPanel.SetActive(false);
            hint.SetActive(false);
            ScoreKeeper.score += 1;
            IndexController2.level2score += 1;
            PlayerPrefs.SetInt("p20", 1);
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
            WAC20++;
            audio.Play();
            if (WAC20 == 6)
            {
                SkipSuggestion();
            }
        }
    }
    /// <summary>
    /// Shows the hint tip and removes it 2 seconds later.
    /// </summary>
    void HintSuggestion() //Shows the hint suggestion 
    {
        hintsuggestion.SetActive(true);
        // Invoke looks the method up by its name string, so renaming CloseHintSuggestion silently
        // stops the tip from closing.
        Invoke("CloseHintSuggestion", 2);
    }
    /// <summary>
    /// Invoked by name from HintSuggestion and has no direct caller.
    /// </summary>
    void CloseHintSuggestion() //close the hint suggestion 
    {
        hintsuggestion.SetActive(false);
    }
    /// <summary>
    /// Shows the skip tip and removes it 2 seconds later.
    /// </summary>
    void SkipSuggestion() //show skip suggestion
    {
        skipsuggestion.SetActive(true);
        // Same name-string lookup as the hint tip, so keep this string matched to the method name.
        Invoke("CloseSkipSuggestion", 2);
    }
    /// <summary>
    /// Invoked by name from SkipSuggestion. It closes the tip even if the object was already
    /// hidden.
    /// </summary>
    void CloseSkipSuggestion()
    {
        skipsuggestion.SetActive(false);
    }
}
