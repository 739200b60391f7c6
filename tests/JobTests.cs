/*
 * Plays each job of the game through the console player and checks both what the screen shows and
 * what PlayerPrefs saves. Begin seeds a run with prefs lines, Go and Puzzle open scenes by
 * clicking the level manager, and Do types further commands. Shows or Contains then reads the last
 * output, whose first line names the open scene's build index. Player state is static and shared,
 * so each test starts with Begin or Fresh.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;
using static Play;

/// <summary>
/// One test for each job in shared/JOBS.md, played through the player's scenes.
/// </summary>
public class JobTests
{
	[Fact]
	public void SplashPlaysMusicAtFullVolumeThenOpensStartAfterThreeSeconds()
	{
		Assert.StartsWith("scene 0 Splash\n", Begin());
		Assert.Equal(1f, Find("MusicManager").GetComponent<AudioSource>().volume);
		// Waits count game time at ten frames a second, so 2.8 seconds still shows the splash and
		// one more tenth opens _Start, pinning the switch to within one frame of three seconds.
		Assert.StartsWith("scene 0 ", Do("wait 2.8"));
		Assert.StartsWith("scene 1 _Start\n", Do("wait 0.1"));
	}

	[Fact]
	public void StartScreenWarnsOnBackOpensLevelListAndQuits()
	{
		Begin();
		// quitWarning stays hidden until Escape is pressed on the start screen.
		Assert.False(Shows(Do("wait 3"), "quitWarning"));
		Assert.True(Shows(Do("key escape"), "quitWarning"));
		Assert.StartsWith("scene 2 LevelSelector\n", Go("LevelSelector"));
		Do("click levelmanager Quit");
		Assert.True(Application.quit);
	}

	[Fact]
	public void SoundToggleSwapsIconsSavesVolumeAndOtherScreensReadIt()
	{
		Begin();
		var shown = Do("wait 3");
		// Reaching the start screen on a first play saves Volume 1 and FirstPlay 1 before any
		// toggle.
		Assert.Equal(1f, PlayerPrefs.GetFloat("Volume"));
		Assert.Equal(1, PlayerPrefs.GetInt("FirstPlay"));
		Assert.True(Shows(shown, "SoundON"));
		shown = Do("click volume SoundOff");
		Assert.True(Shows(shown, "SoundOF"));
		Assert.False(Shows(shown, "SoundON"));
		Assert.Equal(0f, Find("clickSound").GetComponent<AudioSource>().volume);
		Assert.Equal(0f, PlayerPrefs.GetFloat("Volume"));
		// The puzzle scene's own ClickSound must pick up the saved 0, so the setting crosses
		// scenes only through PlayerPrefs.
		Puzzle(1, 1);
		Assert.Equal(0f, Find("ClickSound").GetComponent<AudioSource>().volume);
		Go("_Start");
		Assert.True(Shows(Do("click volume SoundOn"), "SoundON"));
		Assert.Equal(1f, PlayerPrefs.GetFloat("Volume"));
	}

	[Fact]
	public void LevelListUnlocksByTotalShowsAwardsAndScoresAndGoesBack()
	{
		// A total of 14 unlocks buttons 0 and 1 only, and the third counter asks for 7 more
		// because 14 plus 7 is 21. A SCOREL1 of 10 earns oscar[0]; a SCOREL2 of 4 earns no award
		// and shows as sliders[1] 4.
		Begin("SCORE int 14", "SCOREL1 int 10", "SCOREL2 int 4");
		var shown = Go("LevelSelector");
		Assert.True(Shows(shown, "unlockedbuttonarray[1]"));
		Assert.False(Shows(shown, "unlockedbuttonarray[2]"));
		Assert.False(Shows(shown, "lockedbuttonarray[1]"));
		Assert.True(Shows(shown, "oscar[0]"));
		Assert.False(Shows(shown, "oscar[1]"));
		Assert.Contains("sliders[1] 4\n", shown);
		Assert.Contains("unlockcounter[2] \"Answer 7 more to unlock\"\n", shown);
		Assert.StartsWith("scene 1 _Start\n", Do("key escape"));
	}

	[Theory]
	[InlineData(1, "LevelProgress")]
	[InlineData(2, "Leve2Progress")]
	[InlineData(3, "LevelProgress")]
	[InlineData(4, "LevelProgress")]
	[InlineData(5, "LevelProgress")]
	[InlineData(6, "LevelProgress")]
	[InlineData(7, "LevelProgress")]
	[InlineData(8, "LevelProgress")]
	[InlineData(9, "LevelProgress")]
	[InlineData(10, "LevelProgress")]
	public void IndexHidesSolvedPuzzlesShowsProgressAndGoesBack(int level, string slider)
	{
		// level*10-9 is the level's first puzzle, so level 3 seeds p21 and SCOREL3 1. That
		// puzzle's image then hides, and the slider and solved text read 1.
		Begin("p" + (level * 10 - 9) + " int 1", "SCOREL" + level + " int 1");
		var shown = Go(Index(level));
		Assert.False(Shows(shown, "questionimage[0]"));
		Assert.True(Shows(shown, "questionimage[1]"));
		Assert.Contains(slider + " 1\n", shown);
		Assert.Contains("solved \"1\"\n", shown);
		Assert.StartsWith("scene 2 LevelSelector\n", Do("key escape"));
	}

	[Fact]
	public void RightAnswerSolvesAndScoresWrongOneCounts()
	{
		Begin();
		Puzzle(1, 1);
		// The wrong guess only bumps WA1; the next guess is in capitals, so the checker must
		// ignore case.
		Do("type robin", "click answerchecker Check1");
		Assert.Equal(1, PlayerPrefs.GetInt("WA1"));
		var shown = Do("type BATMAN", "click answerchecker Check1");
		Assert.Equal(1, PlayerPrefs.GetInt("p1"));
		Assert.Equal(1, PlayerPrefs.GetInt("SCORE"));
		Assert.Equal(1, PlayerPrefs.GetInt("SCOREL1"));
		Assert.True(Shows(shown, "Star"));
		Assert.True(Shows(shown, "showAnswer"));
		Assert.False(Shows(shown, "answerPanel"));
		Assert.False(Shows(shown, "Skip"));
	}

	[Theory]
	[InlineData(4, 1, "Willy Wonka")]
	[InlineData(4, 10, "the shining")]
	[InlineData(5, 5, "texas chainsaw massacre")]
	[InlineData(7, 2, "aladdin")]
	[InlineData(8, 2, "pirates of the caribbean")]
	[InlineData(8, 5, "little mermaid")]
	[InlineData(8, 6, "kingsman the secret service")]
	[InlineData(9, 5, "little mermaid")]
	[InlineData(10, 2, "jurassic park")]
	public void CorrectlySpelledTitleSolves(int level, int puzzle, string answer)
	{
		Begin();
		Puzzle(level, puzzle);
		Do("type " + answer, "click answerchecker Check" + puzzle);
		// The saved key is p plus level*10-10+puzzle, so level 8 puzzle 6 writes p76 and level 4
		// puzzle 10 writes p40.
		Assert.Equal(1, PlayerPrefs.GetInt("p" + (level * 10 - 10 + puzzle)));
	}

	[Theory]
	[InlineData(1)]
	[InlineData(2)]
	[InlineData(3)]
	[InlineData(4)]
	[InlineData(5)]
	[InlineData(6)]
	[InlineData(7)]
	[InlineData(8)]
	[InlineData(9)]
	[InlineData(10)]
	public void ReopenedSolvedPuzzleShowsAnswerAndFreeSkipsLeft(int level)
	{
		// level*10-8 is the level's second puzzle, e.g. p22 for level 3, so Puzzle(level, 2) opens
		// a puzzle already solved.
		Begin("p" + (level * 10 - 8) + " int 1", "FREESKIPCOUNTER int 2");
		var shown = Puzzle(level, 2);
		Assert.True(Shows(shown, "Star"));
		Assert.True(Shows(shown, "showAnswer"));
		Assert.False(Shows(shown, "answerPanel"));
		Assert.Contains("FreeSkipsLeft \"2\"\n", shown);
	}

	[Fact]
	public void HintCountsDownOnceOpensClosesAndReopensFree()
	{
		Begin();
		Puzzle(1, 1);
		var shown = Do("click hintcontroller GiveHint");
		Assert.True(Shows(shown, "Hintpanel"));
		// With no score the pool is 20, so one hint leaves 19. Reopening the same hint costs
		// nothing, which leaves HINTCOUNTER at 1.
		Assert.Contains("text \"19\"\n", shown);
		shown = Do("click hintcontroller CloseHint");
		Assert.False(Shows(shown, "Hintpanel"));
		Assert.True(Shows(shown, "hintwithoutads"));
		shown = Do("click hintcontroller GiveHint");
		Assert.True(Shows(shown, "Hintpanel"));
		Assert.Contains("text \"19\"\n", shown);
		Assert.Equal(1, PlayerPrefs.GetInt("HINTCOUNTER"));
	}

	[Fact]
	public void FreeSkipOrSkipAdSolvesAndScores()
	{
		Begin("FREESKIPCOUNTER int 1");
		Puzzle(1, 1);
		Assert.True(Shows(Do("click admanager ShowFreeSkipWarning"), "FreeSkipBox"));
		// DecrementCounter spends the single free skip, taking it to 0, and SkipPuzzle does the
		// solving of p1.
		var shown = Do("click admanager DecrementCounter", "click admanager SkipPuzzle");
		Assert.True(Shows(shown, "showAnswer"));
		Assert.True(Shows(shown, "RewardPanel"));
		Assert.Equal(1, PlayerPrefs.GetInt("p1"));
		Assert.Equal(0, PlayerPrefs.GetInt("FREESKIPCOUNTER"));
		Go("Level1Puzzle2");
		Assert.True(Shows(Do("click admanager ShowFreeSkipWarning"), "SkipAdWarning"));
		Do("click admanager ShowAdForSkip");
		Assert.Equal(1, PlayerPrefs.GetInt("p2"));
		Assert.Equal(2, PlayerPrefs.GetInt("SCORE"));
		Assert.Equal(2, PlayerPrefs.GetInt("SCOREL1"));
	}

	[Theory]
	[InlineData(1)]
	[InlineData(2)]
	[InlineData(3)]
	[InlineData(4)]
	[InlineData(5)]
	[InlineData(6)]
	[InlineData(7)]
	[InlineData(8)]
	[InlineData(9)]
	[InlineData(10)]
	public void FullLevelGrantsOneFreeSkipOnce(int level)
	{
		Begin("SCOREL" + level + " int 10");
		Assert.True(Shows(Go(Index(level)), "FreeSkipRewardPanel"));
		Assert.Equal(1, PlayerPrefs.GetInt("FREESKIPCOUNTER"));
		Go("LevelSelector");
		Assert.False(Shows(Go(Index(level)), "FreeSkipRewardPanel"));
		Assert.Equal(1, PlayerPrefs.GetInt("FREESKIPCOUNTER"));
	}

	[Theory]
	[InlineData(1, 3)]
	[InlineData(2, 14)]
	[InlineData(3, 25)]
	[InlineData(4, 36)]
	[InlineData(5, 47)]
	[InlineData(6, 58)]
	[InlineData(7, 69)]
	[InlineData(8, 80)]
	[InlineData(9, 91)]
	[InlineData(10, 102)]
	public void BackFromPuzzleOpensItsLevelIndex(int level, int index)
	{
		Begin();
		Puzzle(level, 10);
		// Expected build indices step by 11 per level, 3 + 11 × (level − 1), so level 4's index is
		// scene 36.
		Assert.StartsWith("scene " + index + " " + Index(level) + "\n", Do("key escape"));
	}

	[Fact]
	public void FirstUnlockRewardShowsAtSevenAndCloses()
	{
		Begin("SCORE int 6");
		Puzzle(1, 1);
		Do("type batman", "click answerchecker Check1");
		Assert.True(Shows(Do("click levelclearreward Levelunlockreward"), "Levelunlock"));
		Assert.False(Shows(Do("click levelclearreward CloseReward"), "Levelunlock"));
	}

	[Fact]
	public void ProgressLastsAcrossRunsOfThePlayer()
	{
		var file = Path.GetTempFileName();
		var output = new StringWriter();
		Console.SetOut(output);
		// Fresh runs before each Player.Main so static ints from earlier runs start at zero. The
		// prefs file is then what links the two runs.
		Fresh();
		Console.SetIn(new StringReader("click levelmanager LevelLoader Level1Index\nclick levelmanager LevelLoader Level1Puzzle1\ntype batman\nclick answerchecker Check1\nclick hintcontroller GiveHint\nquit\n"));
		Player.Main(new[] { file });
		Assert.Contains("p1 int 1", File.ReadAllLines(file));
		Fresh();
		Console.SetIn(new StringReader("click levelmanager LevelLoader Level1Index\n"));
		Player.Main(new[] { file });
		Assert.EndsWith("solved \"1\"\n", output.ToString());
		// Only the output after the last scene 3 line is searched, which is the second run's level
		// 1 index, so questionimage[0] must be hidden there.
		Assert.DoesNotContain("questionimage[0]\n", output.ToString().Substring(output.ToString().LastIndexOf("scene 3")));
		Assert.Equal(1, PlayerPrefs.GetInt("SCORE"));
		Assert.Equal(1, PlayerPrefs.GetInt("HINTCOUNTER"));
	}
}
