/*
 * Checks the rules beneath the jobs through the same console player: answer matching, miss
 * counters and their timed suggestions, hint pools by score band, and unlock thresholds. It also
 * covers rewards shown once, ad outcomes, the free-skip counter, and when Escape is held back.
 * Each test seeds prefs with Begin, opens scenes with Puzzle or Go, and reads the printed scene
 * and saved values.
 */
using UnityEngine;
using Xunit;
using static Play;

/// <summary>
/// The rules, branches and error paths that the jobs rest on.
/// </summary>
public class RuleTests
{
	[Theory]
	[InlineData(1, "BATMAN BEGINS", "batman ", "batman  ")]
	[InlineData(2, "TITANIC", "titanic ", " titanic")]
	[InlineData(3, "Mad Max", "mad max fury road ", "mad max: fury road")]
	[InlineData(4, "Willi Wonka", "willi wonka ", "willy wonk")]
	[InlineData(5, "SpiderMan", "spider man ", "spider-man")]
	[InlineData(6, "The Notebook", "notebook ", "the note book")]
	[InlineData(7, "Bee Movie", "the bee movie ", "the bee movies")]
	[InlineData(8, "TOMORROWLAND", "the tommorowland ", "the tomorrowland")]
	[InlineData(9, "The Vow", "vow ", "the vow.")]
	[InlineData(10, "Finding Nemo", "finding nemo ", "finding nem")]
	public void CheckerAcceptsListedAnswersInAnyCaseWithTheirTrailingSpaceAndRejectsNearMiss(int level, string upper, string spaced, string miss)
	{
		// level*10-9 is the level's first puzzle, so level 6 checks p51 and WA51.
		var puzzle = level * 10 - 9;
		Begin();
		Puzzle(level, 1);
		Do("type " + miss, "click answerchecker Check1");
		Assert.Equal(0, PlayerPrefs.GetInt("p" + puzzle));
		Assert.Equal(1, PlayerPrefs.GetInt("WA" + puzzle));
		Do("type " + upper, "click answerchecker Check1");
		Assert.Equal(1, PlayerPrefs.GetInt("p" + puzzle));
		// The listed form with its trailing space is accepted again on the solved puzzle and adds
		// to both scores, taking them to 2.
		Do("type " + spaced, "click answerchecker Check1");
		Assert.Equal(2, PlayerPrefs.GetInt("SCORE"));
		Assert.Equal(2, PlayerPrefs.GetInt("SCOREL" + level));
	}

	[Fact]
	public void SuggestionsShowOnceAtFourthAndSixthMissAndHideAfterTwoSeconds()
	{
		Begin();
		Puzzle(1, 1);
		Do("type robin");
		// One typed wrong answer is checked repeatedly; hintsuggestion stays hidden for three
		// misses and appears on the fourth.
		Assert.False(Shows(Do("click answerchecker Check1", "click answerchecker Check1", "click answerchecker Check1"), "hintsuggestion"));
		Assert.True(Shows(Do("click answerchecker Check1"), "hintsuggestion"));
		// At ten frames a game second, the 1.8 and 0.1 waits place the hiding within one frame; a
		// fifth miss does not bring it back.
		Assert.True(Shows(Do("wait 1.8"), "hintsuggestion"));
		Assert.False(Shows(Do("wait 0.1"), "hintsuggestion"));
		Assert.False(Shows(Do("click answerchecker Check1"), "hintsuggestion"));
		Do("click answerchecker Check2", "click answerchecker Check2", "click answerchecker Check2", "click answerchecker Check2");
		Assert.False(Shows(Do("click answerchecker Check2"), "skipsuggestion"));
		// skipsuggestion stays hidden on the fifth Check2 miss and shows on the sixth.
		Assert.True(Shows(Do("click answerchecker Check2"), "skipsuggestion"));
		Assert.False(Shows(Do("wait 2"), "skipsuggestion"));
	}

	[Theory]
	[InlineData(6, "20")]
	[InlineData(7, "22")]
	[InlineData(20, "24")]
	[InlineData(21, "26")]
	[InlineData(34, "28")]
	[InlineData(35, "30")]
	[InlineData(44, "32")]
	[InlineData(45, "34")]
	[InlineData(54, "36")]
	[InlineData(55, "38")]
	public void HintPoolGrowsByTwoEachScoreBand(int score, string hints)
	{
		Begin("SCORE int " + score);
		// With HINTCOUNTER unset nothing is spent, so the text is the whole pool, two above the
		// row before, e.g. 20 at score 6 and 22 at 7.
		Assert.Contains("text \"" + hints + "\"\n", Puzzle(1, 1));
	}

	[Fact]
	public void ScoreOfExactlySevenRaisesThePoolBeforeTheNextPuzzleOffersAnAd()
	{
		Begin("SCORE int 6", "HINTCOUNTER int 20");
		Puzzle(1, 1);
		// Solving lifts the total from 6 to 7, so the next puzzle sees a pool of 22; with 20 spent
		// it shows 2 left and offers no ad.
		Do("type batman", "click answerchecker Check1");
		var shown = Go("Level1Puzzle2");
		Assert.False(Shows(shown, "hintads"));
		Assert.Contains("text \"2\"\n", shown);
	}

	[Theory]
	[InlineData(6, 0)]
	[InlineData(7, 1)]
	[InlineData(35, 5)]
	[InlineData(39, 5)]
	[InlineData(40, 6)]
	[InlineData(54, 8)]
	[InlineData(55, 9)]
	public void LevelsUnlockAtEachThreshold(int score, int unlocked)
	{
		Begin("SCORE int " + score);
		var shown = Go("LevelSelector");
		// Of nine buttons, the first unlocked ones show unlocked and the rest locked, e.g. score
		// 40 unlocks buttons 0 to 5.
		for (var i = 0; i < 9; i++) {
			Assert.Equal(i < unlocked, Shows(shown, "unlockedbuttonarray[" + i + "]"));
			Assert.Equal(i >= unlocked, Shows(shown, "lockedbuttonarray[" + i + "]"));
		}
	}

	[Fact]
	public void AwardShowsOnlyForALevelScoreOfExactlyTen()
	{
		Begin("SCOREL3 int 9", "SCOREL10 int 10");
		var shown = Go("LevelSelector");
		Assert.False(Shows(shown, "oscar[2]"));
		Assert.True(Shows(shown, "oscar[9]"));
	}

	[Fact]
	public void UnlockRewardPanelShowsOncePerThreshold()
	{
		Begin("SCORE int 14", "SCOREL1 int 6", "Volume float 0.5");
		Assert.True(Shows(Go(Index(3)), "levelunlockreward"));
		// The panel's sound follows the saved Volume of 0.5, and FIRSTREWARDDISPLAYL2 is written
		// while the level 1 index shows nothing.
		Assert.Equal(0.5f, Find("levelunlockreward").GetComponent<AudioSource>().volume);
		Assert.Equal(1, PlayerPrefs.GetInt("FIRSTREWARDDISPLAYL2"));
		Assert.False(Shows(Go(Index(1)), "levelunlockreward"));
		Assert.Equal(0, PlayerPrefs.GetInt("FIRSTREWARDDISPLAYL1"));
	}

	[Fact]
	public void LevelOneRewardFollowsTheLevelScore()
	{
		Begin("SCORE int 7", "SCOREL1 int 7");
		Assert.True(Shows(Go(Index(1)), "levelunlockreward"));
		Go("LevelSelector");
		Assert.False(Shows(Go(Index(1)), "levelunlockreward"));
	}

	[Theory]
	[InlineData("finished", true)]
	[InlineData("skipped", true)]
	[InlineData("failed", false)]
	[InlineData("none", false)]
	public void SpentHintPoolOffersAnAdThatGivesTheHintOrWarns(string ad, bool hinted)
	{
		Begin("HINTCOUNTER int 20");
		Assert.True(Shows(Puzzle(2, 9), "hintads"));
		var shown = Do("ad " + ad, "click hintcontroller GiveHint");
		Assert.Equal(hinted, Shows(shown, "Hintpanel"));
		Assert.Equal(!hinted, Shows(shown, "warningbox"));
		// Level 2 puzzle 9 is puzzle 19, hence P19CLICK1. A finished or skipped ad gives the hint
		// without spending HINTCOUNTER, and a later reopen needs no ad.
		Assert.Equal(hinted ? 1 : 0, PlayerPrefs.GetInt("P19CLICK1"));
		Assert.Equal(20, PlayerPrefs.GetInt("HINTCOUNTER"));
		if (hinted)
			Assert.True(Shows(Do("click hintcontroller CloseHint", "click hintcontroller GiveHint"), "Hintpanel"));
	}

	[Theory]
	[InlineData(3, 6, "harrypoter")]
	[InlineData(4, 3, "inception")]
	public void FontPuzzlesHintByChangingTheQuestionsFont(int level, int puzzle, string font)
	{
		Begin();
		// This hint changes the question's font instead of opening Hintpanel, and the font stays
		// after the puzzle is left and reopened.
		Assert.DoesNotContain(" font ", Puzzle(level, puzzle));
		var shown = Do("click hintcontroller GiveHint");
		Assert.Contains("question \"\" font " + font + "\n", shown);
		Assert.False(Shows(shown, "Hintpanel"));
		Go(Index(level));
		Assert.Contains("question \"\" font " + font + "\n", Go("Level" + level + "Puzzle" + puzzle));
	}

	[Theory]
	[InlineData("finished", true)]
	[InlineData("skipped", false)]
	[InlineData("failed", false)]
	[InlineData("none", false)]
	public void SkipAdSolvesOnlyWhenFinished(string ad, bool solved)
	{
		Begin();
		Puzzle(1, 1);
		var shown = Do("ad " + ad, "click admanager ShowAdForSkip");
		Assert.Equal(solved ? 1 : 0, PlayerPrefs.GetInt("p1"));
		Assert.Equal(solved, Shows(shown, "RewardPanel"));
		Assert.Equal(!solved, Shows(shown, "warningbox"));
		Assert.False(Shows(Do("click admanager CloseWarning"), "warningbox"));
	}

	[Fact]
	public void SkipCounterGoesBelowZeroAndThenNeitherBoxShows()
	{
		Begin();
		Puzzle(1, 1);
		Do("click admanager DecrementCounter");
		// From an unset counter of 0 one decrement saves -1, and at -1 neither box opens.
		Assert.Equal(-1, PlayerPrefs.GetInt("FREESKIPCOUNTER"));
		var shown = Do("click admanager ShowFreeSkipWarning");
		Assert.False(Shows(shown, "FreeSkipBox"));
		Assert.False(Shows(shown, "SkipAdWarning"));
	}

	[Fact]
	public void BackWaitsWhileTheHintIsOpenOrTheAnswerIsBeingEdited()
	{
		Begin();
		Puzzle(1, 1);
		// Scene 4 is level 1 puzzle 1 and scene 3 is its index. Escape stays put while the hint is
		// open and while the keyboard shows, and even after the keyboard hides, until KrleBack is
		// clicked.
		Assert.StartsWith("scene 4 ", Do("click hintcontroller GiveHint", "key escape"));
		Assert.StartsWith("scene 4 ", Do("click hintcontroller CloseHint", "keyboard on", "key escape"));
		Assert.StartsWith("scene 4 ", Do("keyboard off", "key escape"));
		Assert.StartsWith("scene 3 ", Do("click backcontroller KrleBack", "key escape"));
	}

	[Fact]
	public void UnlockRewardIsOnlyForATotalOfExactlySeven()
	{
		Begin("SCORE int 8");
		Puzzle(1, 1);
		// A total of 8, unlike 7, does not open the reward.
		Assert.False(Shows(Do("click levelclearreward Levelunlockreward"), "Levelunlock"));
	}
}
