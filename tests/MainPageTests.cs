/*
 * Checks the main page: the exit dialog from escape or its button, the music and sound toggles
 * kept in saved progress, the outside links, and each way back from the level page. Menu taps do
 * nothing in the first three seconds of a run, so most tests wait 3 first.
 */
using UnityEngine;
using Xunit;

public class MainPageTests : GameTest
{
	[Fact]
	public void EscapeOpensTheExitDialogAndNoClosesItSoTheMenuAnswersAgain()
	{
		// One second in, Play is still ignored. Escape opens the exit dialog and stops time at
		// scale 0, and Play stays dead until No puts the scale back to 1.
		Assert.DoesNotContain("scene", Run("tap Play OnMouseUp", "wait 1"));
		Run("wait 2", "key escape", "wait 2");
		Assert.Equal(Vector3.one, Scale("Exit_Dilogbox"));
		Assert.Equal(0, Time.timeScale);
		Assert.DoesNotContain("scene", Run("tap Play OnMouseUp"));

		Run("tap No_buttons Exit_No", "wait 1");
		Assert.Equal(0, Scale("Exit_Dilogbox").x);
		Assert.Equal(1, Time.timeScale);
		Assert.Contains("scene Level page", Run("tap Play OnMouseUp"));
	}

	[Fact]
	public void TheExitDialogRatesTheGameAndQuits()
	{
		Run("wait 3", "tap Exit_Button ExitButtons_Click", "wait 2");
		Assert.Contains("url https://play.google.com/store/apps/details?id=" + Application.identifier, Run("tap RateIt Exit_Rateit", "wait 1"));
		Run("tap Exit_Button ExitButtons_Click", "wait 2");
		Assert.EndsWith("quit\n", Run("tap Yes_buttons Exit_Yes", "wait 1"));
		Assert.True(Engine.HasQuit);
	}

	[Fact]
	public void MusicAndSoundTogglesFlipTheirSpritesAndAreRestoredAfterARestart()
	{
		Run("wait 3", "tap Setting_Button SettingButtons_click", "wait 1");
		// Turning both off stores 1 under their keys. Restart reads the same prefs file, so the
		// off sprites come back.
		Run("tap MusicOnOff_buttons MusicOnOff_clicl", "tap BackGroundMusicONOFF_buttons BackMusicOnOff_Click");
		Assert.Equal("MOff", Sprite("MusicOnOff_buttons").spriteName);
		Assert.Equal("SOff", Sprite("BackGroundMusicONOFF_buttons").spriteName);
		Assert.Equal(1, PlayerPrefs.GetInt("MusicONOFF"));
		Assert.Equal(1, PlayerPrefs.GetInt("BackgroundMusiconoff"));
		Assert.False(MainPageButtonsCall.isMusicOnOff);

		Restart();
		Run("wait 3", "tap Setting_Button SettingButtons_click", "wait 1");
		Assert.Equal("MOff", Sprite("MusicOnOff_buttons").spriteName);
		Assert.Equal("SOff", Sprite("BackGroundMusicONOFF_buttons").spriteName);
		Run("tap MusicOnOff_buttons MusicOnOff_clicl");
		Assert.Equal("MOn", Sprite("MusicOnOff_buttons").spriteName);
		Assert.Equal(0, PlayerPrefs.GetInt("MusicONOFF"));

		// A second Settings tap hides the toggle buttons.
		Run("tap Setting_Button SettingButtons_click", "wait 1");
		Assert.False(Find("MusicOnOff_buttons").activeSelf);
	}

	[Fact]
	public void TheLinksOpenTheirPagesOnlyAfterTheIntro()
	{
		string[] taps = { "tap IsPravicyButtons IsprivacyPolicyClick", "tap IsBirdPop IsBirdPopLink", "tap IsArchery IsArcheryLink",
			"tap MoreApps_Button MoreApps_click" };
		// Before the intro ends the four links print nothing. After it, each prints its url in tap
		// order.
		Assert.DoesNotContain("url", Run(taps));
		Run("wait 3");
		Assert.Equal("url https://privacy.example/policy\n"
			+ "url https://apps.example/details?id=com.example.popmaniamatch&hl=en\n"
			+ "url https://apps.example/details?id=com.example.archery3dmaster\n"
			+ "url https://apps.example/developer?id=Example%20Games&hl=en\n", Run(taps));
	}

	[Theory]
	[InlineData("tap Back Back_Click")]
	[InlineData("tap Exit ExitOnClick")]
	[InlineData("key escape")]
	public void PlayOpensTheLevelPageAndEachWayBackReturnsToTheMainPage(string back)
	{
		Assert.Contains("scene Level page", OpenLevelPage());
		Assert.Contains("scene MainPage", Run(back));
	}
}
