/*
 * Exercises the coin shop from the main page and from the fail and complete popups. A pack pays
 * its coins plus 25 only after a finished rewarded ad, and only while the balance is under that
 * pack's cap. The popup that opened the shop shrinks to zero and returns to one when the shop
 * closes.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class ShopTests : GameTest
{
	[Fact]
	public void TheMainPageShopSellsCoinPacksAndItsExitReturnsToTheMainPage()
	{
		Run("wait 3", "tap Setting_Button SettingButtons_click", "wait 1", "tap Setting_Button SettingButtons_click", "wait 1");
		Assert.Contains("scene Shophere", Run("tap Shop_Button ShopButtons_click"));
		Run("wait 2");
		Assert.Equal(Vector3.one, Scale("ShopDilogBox"));
		// From zero, pack two pays 300 plus 25 for the finished ad. A skipped ad on pack one pays
		// nothing.
		Assert.Contains("unity ad rewardedVideo played: Finished", Run("tap Sbutton_2 ShopButtoneTwoClick"));
		Assert.Equal(300 + 25, Coins);
		Assert.Equal(": 325", Text("TotalCoin"));
		Advertisement.nextResult = ShowResult.Skipped;
		Run("tap Sbutton_1 ShopButtoneOneClick");
		Assert.Equal(325, Coins);
		Assert.Contains("scene MainPage", Run("tap ShopExit ShopExitBack", "wait 1"));
	}

	[Fact]
	public void EachPackSellsOnlyUpToItsBalanceCap()
	{
		// From 200, pack five pays 3000 + 25 = 3225. That balance is over the caps of packs two to
		// five, but pack one still pays 100 + 25. Pack four still sells at 1000, and pack three no
		// longer sells at 1001.
		PlayerPrefs.SetInt("TotalGameCoin", 200);
		Run("wait 3", "tap Shop_Button ShopButtons_click", "wait 2");
		Run("tap Sbutton_5 ShopButtoneFiveClick");
		Assert.Equal(200 + 3000 + 25, Coins);
		Run("tap Sbutton_5 ShopButtoneFiveClick", "tap Sbutton_2 ShopButtoneTwoClick", "tap Sbutton_3 ShopButtoneThreeClick", "tap Sbutton_4 ShopButtoneFourClick");
		Assert.Equal(3225, Coins);
		Run("tap Sbutton_1 ShopButtoneOneClick");
		Assert.Equal(3225 + 100 + 25, Coins);

		PlayerPrefs.SetInt("TotalGameCoin", 1000);
		Run("tap Sbutton_4 ShopButtoneFourClick");
		Assert.Equal(1000 + 1000 + 25, Coins);
		PlayerPrefs.SetInt("TotalGameCoin", 1001);
		Run("tap Sbutton_3 ShopButtoneThreeClick");
		Assert.Equal(1001, Coins);
	}

	[Fact]
	public void TheFailPopupShrinksForTheShopAndComesBackAtItsExit()
	{
		FailLevelSeven();
		Run("tap FShop FlevelShop", "wait 2");
		Assert.Equal(0, Scale("LevelFail_BoxScripts").x);
		Assert.Equal(Vector3.one, Scale("ShopDilogBox"));
		Run("tap Sbutton_1 ShopButtoneOneClick", "tap ShopExit ExitShopClick", "wait 2");
		Assert.Equal(0, Scale("ShopDilogBox").x);
		Assert.Equal(Vector3.one, Scale("LevelFail_BoxScripts"));
		// The fail popup's total shows pack one's 100 + 25 on top of zero.
		Assert.Equal(": 125", Text("FTotalCoin"));
	}

	[Fact]
	public void TheCompletePopupShrinksForTheShopAndComesBackAtItsExit()
	{
		OpenLevel(2);
		StartPlay();
		Run("ball Ball", "wait 8", "tap Shops Isclickonshop", "wait 2");
		Assert.Equal(0, Scale("LevelComplete_Box").x);
		Assert.Equal(Vector3.one, Scale("ShopDilogBox"));
		Run("tap ShopExit ExitShopClick", "wait 2");
		Assert.Equal(Vector3.one, Scale("LevelComplete_Box"));
		Assert.Contains("scene MainPage", Run("tap Home_Button Home_Click", "wait 2"));
	}
}
