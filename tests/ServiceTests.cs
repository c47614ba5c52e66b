/*
 * Covers the ad, social and leaderboard services as the game calls them: the debug panels shown
 * when Restart passes debug, rewards paid per ad result, the banner and interstitial around level
 * play, Facebook login, share and invite, and achievement calls. Printed service lines come back
 * from Run, and labels the debug panel draws come from Engine.Drawn.
 */
using UnityEngine;
using Xunit;

public class ServiceTests : GameTest
{
	[Fact]
	public void TheAdsDebugPanelPlaysASkippableAndARewardedAd()
	{
		Restart(debug: true);
		Run("wait 0.1");
		// The skippable ad pays nothing and the rewarded one pays 25.
		Assert.Contains("unity ad video played: Finished", Run("gui UnitySkippableAds"));
		Assert.Equal(0, Coins);
		Run("gui UnityRewardAds");
		Assert.Equal(25, Coins);
	}

	[Fact]
	public void TheBannerShowsInPlayAndHidesOnTheLevelPageAndReplaysShowAnInterstitialEveryOtherTime()
	{
		// Entering level 7 hides the banner before the scene loads and shows it after. The
		// interstitial shows on the first and third replays but not the second.
		Assert.Matches("admob banner hides\nscene 7\nadmob banner shows", FailLevelSeven());
		Assert.Contains("admob interstitial shows", Run("tap FailNext_Button FReplay_Click", "wait 2"));
		StartPlay();
		Run("ball Coin", "ball Ball", "wait 8");
		Assert.DoesNotContain("admob interstitial", Run("tap FailNext_Button FReplay_Click", "wait 2"));
		StartPlay();
		Run("ball Coin", "ball Ball", "wait 8");
		Assert.Contains("admob interstitial shows", Run("tap FailNext_Button FReplay_Click", "wait 2"));
	}

	[Fact]
	public void FacebookConnectPaysAHundredCoinsOnceAndTheButtonsFollowTheLogin()
	{
		Run("wait 3");
		Assert.True(Sprite("FbConnect").enabled);
		Assert.False(Sprite("fbDisconnect").enabled);
		// Connecting pays 100 once. After a disconnect, fbDisconnect can no longer be tapped, and
		// connecting again leaves the 100.
		Run("tap FbConnect FbConnectDis", "wait 0.1");
		Assert.Equal(100, Coins);
		Assert.False(Sprite("FbConnect").enabled);
		Assert.True(Sprite("fbDisconnect").enabled);

		Run("tap fbDisconnect FdDsConnect", "wait 0.1");
		Assert.True(Sprite("FbConnect").enabled);
		Assert.Contains("nothing to tap at fbDisconnect", Run("tap fbDisconnect FdDsConnect"));
		Run("tap FbConnect FbConnectDis", "wait 0.1");
		Assert.Equal(100, Coins);
	}

	[Fact]
	public void ShareAndInviteFromAPopupPayCoinsAndPlayTheCoinAnimation()
	{
		// Share and invite pay 10 each, and firstTimeCoin grows by 100 each time.
		FailLevelSeven();
		Run("tap Failfbshare Flevelshare", "wait 0.1");
		Assert.Equal(10, Coins);
		Assert.Equal(100, PlayerPrefs.GetInt("firstTimeCoin"));
		Assert.Equal("UpTrigger", Find("coinWonDailogObj").GetComponent<Animator>().trigger);
		Run("tap FailfbInvite FlevelInvite", "wait 0.1");
		Assert.Equal(20, Coins);
		Assert.Equal(200, PlayerPrefs.GetInt("firstTimeCoin"));
	}

	[Fact]
	public void TheFacebookDebugPanelLogsInSharesInvitesLikesAndLogsOut()
	{
		Restart(debug: true);
		Run("wait 0.1");
		Assert.Contains("facebook login public_profile,email,user_friends", Run("gui Login"));
		Assert.Contains("facebook share https://play.google.com/store/apps/details?id=" + Application.identifier, Run("gui Share"));
		Assert.Contains("facebook app request: Here is a free gift for you!", Run("gui Invite"));
		// Login pays 100 and share and invite 10 each, so 120.
		Assert.Equal(100 + 10 + 10, Coins);
		Assert.Contains("url https://facebook.example/ExampleGames", Run("gui Fb Like"));
		Assert.Contains("facebook logout", Run("gui Logout"));
		Assert.False(FbScript.isFbConnected);
		Assert.Contains("scene FbTestScene1", Run("gui Next Level"));
	}

	[Fact]
	public void AnAppInviteAskedForByAScriptIsSentAndPaysNoCoins()
	{
		// Setting the flag sends the invite on the next frame and pays nothing.
		FbScript.fbAppInvite = true;
		Assert.Contains("facebook app invite https://fb.me/", Run("wait 0.1"));
		Assert.True(FbScript.isFbInvited);
		Assert.Equal(0, Coins);
	}

	[Fact]
	public void ThePlayerIsSignedInAtStartAndTheLeaderboardShowsTheSubmittedTotal()
	{
		Assert.True(Social.localUser.authenticated);
		Assert.True(_GoogleService.isConnected());
		// The seeded 100000 plus level 2's 300 gives the 100300 the leaderboard shows.
		PlayerPrefs.SetInt("TotalScore", 100000);
		OpenLevel(2);
		StartPlay();
		Run("ball Ball", "wait 8");
		Assert.Contains("leaderboard YOUR_LEADERBOARD_ID: 100300", Run("tap LBords LBoard_Click"));
	}

	[Fact]
	public void AchievementCallsAnswerThroughTheServiceAndShowOnTheDebugPanel()
	{
		Restart(debug: true);
		// Each call prints its id with a progress value: 100 for the unlock, 0 for the reveal and
		// 5 for the steps. It also sets a label on the debug panel.
		_GoogleService.UnlockAchievement("ach_unlocked");
		_GoogleService.ShowLockedAchievement("ach_revealed");
		_GoogleService.IncrementalAchievement(5, "ach_steps");
		_GoogleService.ShowAchievement();
		string shown = Run("wait 0.1");
		Assert.Contains("ach_unlocked 100", shown);
		Assert.Contains("ach_revealed 0", shown);
		Assert.Contains("ach_steps 5", shown);
		Assert.Contains("label LogIn Successful : Player", Engine.Drawn);
		Assert.Contains("label Achievement UnLock Successful", Engine.Drawn);
		Assert.Contains("label Show Locked Achievement Successful", Engine.Drawn);
		Assert.Contains("label Incremental Achievement Successful. Steps: 5", Engine.Drawn);
	}
}
