/*
 * Drives the level page as reached from the main page: which level buttons saved progress opens,
 * turning pages, loading a level, and the two ways to earn coins there, a coin unlock and a
 * rewarded video. Progress is deleted before each test, so coins and the opened level come only
 * from PlayerPrefs values a test sets before OpenLevelPage.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class LevelPageTests : GameTest
{
	[Fact]
	public void ButtonsAreOpenOrLockedBySavedProgressBesideTheLockOverlayAndTheGeneratedButtons()
	{
		// With lnumber 3, level 3 is open and 4 is the first locked one, with its collider off.
		PlayerPrefs.SetInt("lnumber", 3);
		OpenLevelPage();
		Assert.Equal("unlock", Sprite("3").spriteName);
		Assert.True(Find("3").GetComponent<BoxCollider>().enabled);
		Assert.Equal("lock", Sprite("4").spriteName);
		Assert.False(Find("4").GetComponent<BoxCollider>().enabled);

		// Beside the buttons, 25 lock sprites sit under the overlay. The first page numbers 1 to
		// 15, and the second shows only 16 to 18, since its other children have no TextMesh and
		// their null text is filtered out.
		var locks = Find("LevellockUnlockControl").transform;
		Assert.Equal(25, Enumerable.Range(0, locks.childCount).Count(i => locks.GetChild(i).GetComponent<UISprite>().spriteName == "lock"));
		var firstPage = Find("Level1").transform;
		Assert.Equal(Enumerable.Range(1, 15).Select(i => i.ToString()), Enumerable.Range(0, 15).Select(i => firstPage.GetChild(i).GetComponent<TextMesh>().text));
		var secondPage = Find("Level2").transform;
		Assert.Equal(new[] { "16", "17", "18" }, Enumerable.Range(0, 15).Select(i => secondPage.GetChild(i).GetComponent<TextMesh>()?.text).Where(t => t != null));
	}

	[Fact]
	public void PagesTurnAndStopAtTheFirstAndTheLast()
	{
		OpenLevelPage();
		// Left on the first page leaves x at 0. Three Right taps stop at counter 2, and each page
		// sits 6 units further left, so 2 × -6 = -12.
		Run("tap Left Left_Click", "wait 1");
		Assert.Equal(0, Find("LevelPages").transform.position.x);
		Run("tap Right Right_Click", "tap Right Right_Click", "tap Right Right_Click", "wait 1");
		Assert.Equal(2, LevelPage_PosController.counter);
		Assert.Equal(-12, Find("LevelPages").transform.position.x);
		Run("tap Left Left_Click", "wait 1");
		Assert.Equal(-6, Find("LevelPages").transform.position.x);
	}

	[Fact]
	public void AnOpenLevelLoadsItsSceneAndALockedOneCannotBeTapped()
	{
		OpenLevelPage();
		// Level 2 is locked on fresh progress, so the host finds nothing to tap there.
		Assert.Contains("nothing to tap at 2", Run("tap 2 OnclickButtons"));
		Assert.Contains("scene 1", Run("tap 1 OnclickButtons"));
		Assert.True(LevelButtonsClick.IsBGBlackandLoadbarOn);
		Assert.Equal("1", Text("LevelShow"));
	}

	[Fact]
	public void FiftyCoinsOpenTheNextLevelWithItsStar()
	{
		// The unlock costs 50, so 60 − 50 leaves 10, and lnumber goes from 1 to 2.
		PlayerPrefs.SetInt("TotalGameCoin", 60);
		OpenLevelPage();
		Run("tap CoinUnlock IsclickCoinBord");
		Assert.Equal(10, Coins);
		Assert.Equal(2, PlayerPrefs.GetInt("lnumber"));
		Assert.Equal("unlock", Sprite("2").spriteName);
		Assert.Equal(Find("2").transform.position, Find("StarParticle(Clone)").transform.position);
		Assert.Contains("scene 2", Run("tap 2 OnclickButtons"));
	}

	[Fact]
	public void FewerCoinsOpenTheCoinBoxWhichStopsLevelTapsUntilItCloses()
	{
		// Below 50, the coin box opens instead and blocks level taps until it closes. Its video
		// pays 25, so 40 + 25 = 65.
		PlayerPrefs.SetInt("TotalGameCoin", 40);
		OpenLevelPage();
		Run("tap CoinUnlock IsclickCoinBord", "wait 1.5");
		Assert.Equal(Vector3.one, Scale("CoinBox"));
		Assert.Equal(40, Coins);
		Assert.Equal("lock", Sprite("2").spriteName);
		Assert.DoesNotContain("scene", Run("tap 1 OnclickButtons", "tap CoinUnlock IsclickCoinBord", "tap Exit ExitOnClick", "wait 1"));

		Run("tap CoinBoxVideo IsWvideoCoinBox");
		Assert.Equal(65, Coins);
		Run("tap CrossBox CoinBoxClick", "wait 1.5");
		Assert.Equal(0, Scale("CoinBox").x);
		Assert.Contains("scene 1", Run("tap 1 OnclickButtons"));
	}

	[Fact]
	public void TheVideoButtonPaysTheRewardOnlyForAFinishedAd()
	{
		OpenLevelPage();
		Run("tap WatchVideo IsWatchVideolevel");
		Assert.Equal(25, Coins);
		// Only a Finished ad pays. A skipped ad and a failed one leave the 25.
		Advertisement.nextResult = ShowResult.Skipped;
		Run("tap WatchVideo IsWatchVideolevel");
		Advertisement.nextResult = ShowResult.Failed;
		Assert.Contains("Video failed to show.", Run("tap WatchVideo IsWatchVideolevel"));
		Assert.Equal(25, Coins);
	}
}
