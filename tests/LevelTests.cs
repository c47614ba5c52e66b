/*
 * Plays levels through host commands: a level's hint and intro, its timer counting down or up,
 * winning by dropping the asked-for balls into the hole, scores and saved progress, failing by
 * timeout or a wrong coin count, and the pause and popup buttons. "ball X" sends that ball into
 * the hole and "wait" advances scaled time. The popups scale with linear tweens that land exactly
 * on their target once their time is up, so checks of zero or one come after enough waiting.
 */
using UnityEngine;
using Xunit;

public class LevelTests : GameTest
{
	[Fact]
	public void LevelFiveShowsItsHintAndCountsDownOnlyOnceTheHintIsTappedAway()
	{
		OpenLevel(5);
		Assert.Equal("5", Text("LevelShow"));
		// Eight seconds let the hint box scale fully to one. The countdown still reads 1:00
		// because it runs only once the box is tapped away.
		Run("wait 8");
		Assert.Equal(Vector3.one, Scale("MessageBox"));
		Assert.True(Find("Hint5").activeSelf);
		Assert.False(Find("Hint1").activeSelf);
		Assert.True(Find("TimerShow").activeSelf);
		Assert.False(Find("S_TimerShow").activeSelf);
		Assert.Equal("1:00", Text("TimerShow"));

		Run("tap MessageBox Msg_Box_Click", "wait 3");
		Assert.Equal(0, Scale("MessageBox").x);
		Assert.Equal("0:58", Text("TimerShow"));
	}

	[Fact]
	public void LevelTenCountsUpAfterThreeTwoOneAndShowsTheRotationButtonAndFps()
	{
		OpenLevel(10);
		// At 1.3 seconds the three-two-one intro is mid-scale. By 3.9 it is gone, LetsGo is
		// showing and the count-up still reads 00:00. By 6.5 the count-up reads 00:02.
		Run("wait 1.3");
		Assert.InRange(Scale("Starthree").x, 0.5f, 1);
		Run("wait 2.6");
		Assert.Equal(0, Scale("Starthree").x);
		Assert.InRange(Scale("LetsGo").x, 0.5f, 1);
		Assert.Equal("00:00", Text("S_TimerShow"));
		Run("wait 2.6");
		Assert.False(Find("LetsGo").activeSelf);
		Assert.Equal("00:02", Text("S_TimerShow"));
		Assert.True(Find("RotationButton").activeSelf);
		Assert.Equal("30.00 FPS", Text("fpstest"));
	}

	[Fact]
	public void TheRotationButtonIsHiddenOnTheListedLevels()
	{
		OpenLevel(11);
		Assert.False(Find("RotationButton").activeSelf);
	}

	[Fact]
	public void LevelTwoIsWonThroughTheHoleAndScoredAndSaved()
	{
		// The seeded total of 1000 plus this quick win's 300 gives 1300. The level's score and its
		// three stars are saved under keys ending in 2.
		PlayerPrefs.SetInt("TotalScore", 1000);
		OpenLevel(2);
		StartPlay();
		Run("ball Ball");
		Assert.True(Find("HoleParticle").activeSelf);
		Run("wait 8");
		Assert.Equal(Vector3.one, Scale("Dilog_Box"));
		Assert.Equal(": 300", Text("ScoreShow"));
		Assert.Equal(": 300", Text("BestScoreShow"));
		Assert.Equal(": 1300", Text("TotalScoreShow"));
		Assert.Equal(3, PlayerPrefs.GetInt("lnumber"));
		Assert.Equal(300, PlayerPrefs.GetInt("SCore2"));
		Assert.Equal(3, PlayerPrefs.GetInt("starvalue2"));
		Assert.Equal(1300, PlayerPrefs.GetInt("TotalScore"));
		Assert.Contains("scene Level page", Run("tap Next_Button Next_click", "wait 2"));
		Assert.Equal("unlock", Sprite("3").spriteName);
	}

	/// <summary>
	/// Each row gives a level and exactly the balls it asks for. Dropping just those completes it
	/// and opens the next level.
	/// </summary>
	[Theory]
	[InlineData(1, "EnamyBall", "EnamyBall", "EnamyBall")]
	[InlineData(4, "EnamyBall", "Ball")]
	[InlineData(6, "BallFour", "BallFive")]
	public void EachKindOfBallCountsTowardsItsTarget(int level, params string[] balls)
	{
		OpenLevel(level);
		StartPlay();
		foreach (string ball in balls)
			Run("ball " + ball);
		Assert.True(GameControler.LevelCompleteDilogBox);
		Assert.Equal(level + 1, PlayerPrefs.GetInt("lnumber"));
	}

	[Fact]
	public void ABallTheLevelDoesNotAskForBlocksTheWin()
	{
		OpenLevel(2);
		StartPlay();
		// An EnamyBall that level 2 does not ask for leaves it neither won nor failed.
		Run("ball EnamyBall", "ball Ball", "wait 8");
		Assert.False(GameControler.LevelCompleteDilogBox);
		Assert.False(LevelFail_BoxScripts._isLevelFail);
	}

	[Fact]
	public void OnlyAScoreImprovementRaisesTheTotalAndIsSubmitted()
	{
		OpenLevel(2);
		StartPlay();
		// The score falls with time: after 25 seconds the win scores 200, which becomes the total.
		// A fast replay scores 300, and the total rises only by the 100 gained, to 300. A slow
		// third try scores 100, below the best, so the total and lnumber stay.
		Run("wait 25", "ball Ball", "wait 8");
		Assert.Equal(200, PlayerPrefs.GetInt("TotalScore"));
		Assert.Equal("Score Submit Successful 200", _GoogleService._scoreSubmit);

		Assert.Contains("scene 2", Run("tap Replay_Button Replay_Click", "wait 2"));
		StartPlay();
		Run("ball Ball", "wait 8");
		Assert.Equal(300, PlayerPrefs.GetInt("SCore2"));
		Assert.Equal(300, PlayerPrefs.GetInt("TotalScore"));
		Assert.Equal("Score Submit Successful 300", _GoogleService._scoreSubmit);

		Run("tap Replay_Button Replay_Click", "wait 2");
		StartPlay();
		Run("wait 45", "ball Ball", "wait 8");
		Assert.Equal(": 100", Text("ScoreShow"));
		Assert.Equal(": 300", Text("BestScoreShow"));
		Assert.Equal(300, PlayerPrefs.GetInt("TotalScore"));
		Assert.Equal(3, PlayerPrefs.GetInt("lnumber"));
	}

	[Fact]
	public void MoreAppsAndHomeWithAnInterstitialOnTheCompletePopup()
	{
		OpenLevel(2);
		StartPlay();
		Run("ball Ball", "wait 8");
		Assert.Contains("url https://play.google.com/store/apps/developer?id=Sample%20Studio&hl=en", Run("tap MoreApps MoreApps_click", "wait 2"));
		// Home from the complete popup prints the interstitial before the main page scene loads.
		Assert.Matches("admob interstitial shows\n(.|\n)*scene MainPage", Run("tap Home_Button Home_Click", "wait 2"));
	}

	[Fact]
	public void NextAfterTheLastLevelOpensTheCongratulations()
	{
		OpenLevel(75);
		// Level 75 is the last one. It asks for a coin, three Balls and two EnamyBalls, and Next
		// after it opens the congratulations scene.
		Run("wait 5", "ball Coin", "ball Ball", "ball Ball", "ball Ball", "ball EnamyBall", "ball EnamyBall", "wait 8");
		Assert.Contains("scene Congrates page", Run("tap Next_Button Next_click"));
	}

	[Fact]
	public void LevelFiveFailsWhenItsCountdownRunsOutAndReplayReloadsIt()
	{
		OpenLevel(5);
		StartPlay();
		// At 58 seconds the one-minute countdown has not run out, so there is no fail yet. Ten
		// more seconds run it out and let the fail popup reach full scale.
		Run("wait 58");
		Assert.False(LevelFail_BoxScripts._isLevelFail);
		Run("wait 10");
		Assert.Equal(Vector3.one, Scale("FainDilog_Box"));
		Assert.Contains("scene 5", Run("tap FailNext_Button FReplay_Click", "wait 2"));
	}

	[Fact]
	public void TenMinutesOfPlayFailAnUntimedLevel()
	{
		OpenLevel(10);
		// The 4.5 seconds cover the intro before the count-up starts, so 598 more stay under ten
		// minutes of play and 3 more pass it.
		Run("wait 4.5", "wait 598");
		Assert.False(LevelFail_BoxScripts._isLevelFail);
		Run("wait 3");
		Assert.True(LevelFail_BoxScripts._isLevelFail);
	}

	/// <summary>
	/// Both rows fail level 7 the same way, then leave by one of the popup's buttons.
	/// </summary>
	[Theory]
	[InlineData("tap FailHome_Button FHome_Click", "scene MainPage")]
	[InlineData("tap FailLevel_Button Flevelpage", "scene Level page")]
	public void AWrongCoinCountFailsLevelSevenAndThePopupLeaves(string button, string scene)
	{
		FailLevelSeven();
		Assert.Equal(Vector3.one, Scale("FainDilog_Box"));
		Assert.Contains(scene, Run(button, "wait 2"));
	}

	[Fact]
	public void PauseStopsTheTimerRetryResumesItReplayReloadsAndHomeLeaves()
	{
		OpenLevel(10);
		// Six seconds get past the intro, so the timer is running when pause is tapped. It stays
		// put while the dialog is up and moves on after Retry.
		Run("wait 6", "tap Pause_Buttons Pause_buttonsClick", "wait 2");
		Assert.Equal(Vector3.one, Scale("OnPauseDilog"));
		string paused = Text("S_TimerShow");
		Run("wait 3");
		Assert.Equal(paused, Text("S_TimerShow"));
		Run("tap Pause_Retry Pause_RetryClick", "wait 3");
		Assert.Equal(0, Scale("OnPauseDilog").x);
		Assert.NotEqual(paused, Text("S_TimerShow"));

		// Escape opens the same pause dialog, whose Replay reloads level 10. Five seconds into
		// that reload, escape again and Home leaves.
		Run("key escape", "wait 2");
		Assert.Contains("scene 10", Run("tap Pause_Replay Pause_Replay", "wait 1"));
		Run("wait 5", "key escape", "wait 2");
		Assert.Contains("scene MainPage", Run("tap Pause_Home Pause_HomeClick", "wait 1"));
	}
}
