// Builds each scene that the game loads, as Unity's scene files would: the scripts, with the objects,
// children and components that their fields and GetChild/GetComponent calls need, and the inspector
// values that the jobs need. It holds no game logic.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Engine runs Start in the order objects were made, so the order of the Make calls here is the
/// order in which the scene's scripts start.
/// </summary>
public static class Scenes
{
	/// <summary>Turns on the debug panels of FbScript, UnityAds and vGPGS_LoginScript.</summary>
	public static bool debug;

	/// <summary>
	/// Engine calls this through BuildScene once the old scene's objects not kept by
	/// DontDestroyOnLoad are gone; a name not matched below, such as a level number, gets the level
	/// setup.
	/// </summary>
	public static void Build(string scene)
	{
		switch (scene) {
		case "MainPage":
			MainPage();
			break;
		case "Level page":
			LevelPage();
			break;
		case "Shophere":
			Buttons<ShopButtonsClick>(Shop());
			// Here the shop's exit carries MainPageButtons, while in a level it carries
			// ShopButtonsClick along with the packs.
			Buttons<MainPageButtons>(Make("ShopExit"));
			Coins();
			break;
		case "Congrates page":
		// These two scenes get no objects.
		case "FbTestScene1":
			break;
		default:
			Level();
			break;
		}
	}

	static void MainPage()
	{
		var fb = Make("FbScript").AddComponent<FbScript>();
		fb.appName = "Ball Hole";
		fb.appDiscription = "Drop the balls into the hole.";
		fb.imageLink = "https://apps.example/ballhole/icon.png";
		fb.FbLikePageUrl = "https://facebook.example/ExampleGames";
		fb.isFbDebug = debug;
		var ads = Make("UnityAds").AddComponent<UnityAds>();
		ads.RewardPrefName = "TotalGameCoin";
		ads.NoOfRewardCoins = 25;
		ads.isDebug = debug;
		Make("vGPGS_LoginScript").AddComponent<vGPGS_LoginScript>().DebugPlayServices = debug;
		Make("AdMobManager").AddComponent<AdMobManager>();
		Make("LevelSave").AddComponent<LevelSave>();

		var call = Make("MainPageButtonsCall").AddComponent<MainPageButtonsCall>();
		call.MusicOnOff_buttons = Sprite("MusicOnOff_buttons", call.gameObject).gameObject;
		call.BackGroundMusicONOFF_buttons = Sprite("BackGroundMusicONOFF_buttons", call.gameObject).gameObject;
		// Both toggles are made and switched off before Fill, which fills only null fields, so
		// Fill leaves them as they are.
		call.MusicOnOff_buttons.SetActive(false);
		call.BackGroundMusicONOFF_buttons.SetActive(false);
		// FbConnect starts at scale 0, which is how this builder hides an object.
		call.FbConnect = Sprite("FbConnect", call.gameObject, 0).gameObject;
		call.FbConnect.AddComponent<BoxCollider>();
		call.FbConnect.AddComponent<FbConnectShow>();
		// Fill makes every button field still empty, such as Exit_Button, before the Buttons call
		// below wires them.
		Fill(call);
		// The exit dialog and its three buttons start at scale 0, yet Yes_buttons, No_buttons and
		// RateIt still get MainPageButtons below.
		var ui = Fill(Make("MainPage_UIManager").AddComponent<MainPage_UIManager>(), "Exit_Dilogbox", "Yes_buttons", "No_buttons", "RateIt");
		// fbDisconnect is a root sprite, not a child of the buttons object, and carries its own
		// script next to MainPageButtons.
		var disconnect = Sprite("fbDisconnect").gameObject;
		disconnect.AddComponent<BoxCollider>();
		disconnect.AddComponent<fbDisconnect>();
		var play = Make("Play");
		play.AddComponent<BoxCollider>();
		play.AddComponent<Play_Script>();
		Buttons<MainPageButtons>(call.Exit_Button, call.About_Button, call.Setting_Button, call.Shop_Button, call.MoreApps_Button,
			call.MusicOnOff_buttons, call.BackGroundMusicONOFF_buttons, call.FbConnect, call.IsPravicyButtons, call.IsBirdPop,
			call.IsArchery, ui.Yes_buttons, ui.No_buttons, ui.RateIt, disconnect);
		Coins();
	}

	static void LevelPage()
	{
		Make("LevelSave").AddComponent<LevelSave>();
		var bar = Make("LoadingBar").AddComponent<LoadingBar>();
		bar.LoadIngBar = Sprite("LoadIngBar", bar.gameObject).gameObject;
		bar.GameBgBlack = Sprite("GameBgBlack", bar.gameObject).gameObject;
		bar.BgCoinMsgBack = Sprite("BgCoinMsgBack", bar.gameObject).gameObject;
		// CoinBox and CrossBox start at scale 0; the three sprites above are set first, so Fill
		// skips them.
		Fill(bar, "CoinBox", "CrossBox");
		Buttons<LevelPage_ButtonClick>(Make("Left"), Make("Right"), Make("Back"));
		Buttons<LevelExit>(Make("Exit"));

		var pages = Make("LevelPages").AddComponent<LevelPage_PosController>();
		pages.StarParticle = Prefab("StarParticle");
		// These four and the 75 level buttons all get LevelButtonsClick; CoinBoxVideo is a child
		// of the hidden CoinBox.
		var buttons = new List<GameObject> { bar.CrossBox, Make("CoinBoxVideo", bar.CoinBox), Make("CoinUnlock"), Make("WatchVideo") };
		// Levels go 25 to a page in a 5 by 5 grid 1.2 apart: level 27 gives page 1, place 1, so it
		// sits on Page2 at (-1.20, 2.40), and place 24 is the corner (2.40, -2.40).
		for (int level = 1; level <= 75; level++) {
			int page = (level - 1) / 25, place = (level - 1) % 25;
			// The first level of a page makes that page, pageWidth apart: with the default 6,
			// Page2 lies at x 6, and LevelPage_PosController slides the holder to -counter times
			// that width.
			if (place == 0)
				Make("Page" + (page + 1), pages.gameObject).transform.localPosition = new Vector3(page * pages.pageWidth, 0, 0);
			// GetChild(page) works because the pages are the only children of LevelPages, made in
			// order; LevelLockUnlock parses every child of a page as a level number, so only
			// numbered buttons may go under a page.
			var button = Sprite(level.ToString(), pages.transform.GetChild(page).gameObject).gameObject;
			button.transform.localPosition = new Vector3(place % 5 * 1.2f - 2.4f, 2.4f - place / 5 * 1.2f, 0);
			button.AddComponent<BoxCollider>();
			buttons.Add(button);
		}
		Buttons<LevelButtonsClick>(buttons.ToArray());

		var locks = Make("LevellockUnlockControl");
		for (int i = 1; i <= 25; i++)
			Sprite("Lock" + i, locks).gameObject.AddComponent<BoxCollider>();
		// The script is added after its 25 Lock children exist, because AddComponent runs Awake at
		// once.
		locks.AddComponent<LevellockUnlockControl>();

		var generator = Make("levelNumber_Generator").AddComponent<levelNumber_Generator>();
		// Each Prefab call makes its own holder; the TextMesh goes on the prefab, so every clone
		// of it has one.
		generator.unlockButton = Prefab("unlockButton");
		generator.unlockButton.AddComponent<TextMesh>();
		generator.lockButton = Prefab("lockButton");
		generator.levelUnlock = 18;
		Make("Level1");
		Make("Level2");
		Coins();
	}

	/// <summary>Every level, "1" to "76", holds the same scripts; LevelSave comes last, after the popups have read the level.</summary>
	static void Level()
	{
		var game = Make("GameControler").AddComponent<GameControler>();
		var ui = Make("Gameplay_Uimanager").AddComponent<Gameplay_Uimanager>();
		ui.start_text_gm = Label("start_text_gm", ui.gameObject).gameObject;
		ui.TimerShow_Box = Make("TimerShow_Box", ui.gameObject);
		// Children keep the order they are made in: TimerBack is child 0 of TimerShow_Box, then
		// TimerShow, then S_TimerShow.
		Make("TimerBack", ui.TimerShow_Box);
		game.TimerShow = Label("TimerShow", ui.TimerShow_Box);
		game.S_TimerShow = Label("S_TimerShow", ui.TimerShow_Box);
		ui.LevelShow_Box = Make("LevelShow_Box", ui.gameObject);
		game.LevelShow = Label("LevelShow", ui.LevelShow_Box);
		// MessageBox starts at scale 0, with Hint1 to Hint10 as its children 0 to 9.
		ui.MessageBox = Make("MessageBox", ui.gameObject, 0);
		for (int i = 1; i <= 10; i++)
			Make("Hint" + i, ui.MessageBox);
		ui.MessageBox.AddComponent<MsgBoxBackClick>();

		var complete = Make("LevelComplete_Box").AddComponent<LevelComplete_Box>();
		// PopupTexts runs before Hide, so Texts is child 0, ahead of the fields that Hide fills.
		PopupTexts(complete.gameObject);
		complete.gameObject.AddComponent<AudioSource>();
		complete.StarParticle = Prefab("StarParticle");
		Hide(complete);
		Buttons<LevelComplete_ButtonClick>(complete.Home_Button, complete.Next_Button, complete.Replay_Button, complete.MoreApps,
			complete.LBords, complete.TV, complete.Shops, complete.FInvite, complete.Fshare);
		var fail = Make("LevelFail_BoxScripts").AddComponent<LevelFail_BoxScripts>();
		PopupTexts(fail.gameObject);
		Hide(fail);
		Buttons<LevelFain_ButtonClick>(fail.FailHome_Button, fail.FailNext_Button, fail.FailLevel_Button, fail.FTv, fail.FShop,
			fail.FailfbInvite, fail.Failfbshare);
		// Both dialogs are set before Fill, so Fill makes no new children for them.
		ui.LevelCompleteDialogs = complete.gameObject;
		ui.LevelFailDialogs = fail.gameObject;
		Fill(ui, "OnPauseDilog", "Pause_Home", "Pause_Retry", "Pause_Replay", "Starthree", "StarTwo", "StarOne", "LetsGo");
		// Pause_Buttons is not named as hidden, so Fill made it at full scale.
		Buttons<PauseButton_Scripts>(ui.Pause_Buttons, ui.Pause_Home, ui.Pause_Retry, ui.Pause_Replay);

		// Program's ball command finds this object by name and sends OnTriggerEnter to every
		// script on it.
		var hole = Make("Hole");
		Make("HoleParticle", hole);
		hole.AddComponent<HoleParticleOnOff>();
		hole.AddComponent<HoleCounter>();
		Make("RotationButton").AddComponent<RotationButtonONOff>();
		var fps = Make("HUDFPS");
		fps.AddComponent<GUIText>();
		fps.AddComponent<HUDFPS>().fpstest = Label("fpstest", fps);
		Buttons<ShopButtonsClick>(Shop().Append(Make("ShopExit")).ToArray());
		var share = Make("FbShareAndInviteScript").AddComponent<FbShareAndInviteScript>();
		share.coinWonDailogObj = Make("coinWonDailogObj", share.gameObject);
		// Program's show command prints this Animator's last trigger.
		share.coinWonDailogObj.AddComponent<Animator>();
		Coins();
		// Because Start runs in creation order, LevelSave's Start comes after that of every script
		// made above.
		Make("LevelSave").AddComponent<LevelSave>();
	}

	/// <summary>The shop dialog, closed; returns its five coin packs.</summary>
	static GameObject[] Shop()
	{
		// The dialog and its first two buttons start at scale 0; Sbutton_2 to Sbutton_5 are filled
		// at full scale.
		var shop = Fill(Make("ShopScript").AddComponent<ShopScript>(), "ShopDilogBox", "Sbutton_1", "SbuttonTwo_1");
		return new[] { shop.Sbutton_1, shop.Sbutton_2, shop.Sbutton_3, shop.Sbutton_4, shop.Sbutton_5 };
	}

	/// <summary>
	/// Each button carries its handler as a disabled script that only receives the tap; one enabled copy runs
	/// the handler's Start and Update, as one script on the screen does in the game.
	/// </summary>
	static void Buttons<T>(params GameObject[] buttons) where T : MonoBehaviour, new()
	{
		// Each call adds one enabled copy, on an object named after the type.
		Make(typeof(T).Name).AddComponent<T>();
		foreach (var button in buttons)
			button.AddComponent<T>().enabled = false;
	}

	static void Coins() => Fill(Make("TotalCoinShow").AddComponent<TotalCoinShow>());

	/// <summary>The popup's child 0: four texts, of which the popup shows one.</summary>
	static void PopupTexts(GameObject popup)
	{
		var texts = Make("Texts", popup);
		for (int i = 1; i <= 4; i++)
			Sprite("Text" + i, texts);
	}

	static GameObject Make(string name, GameObject parent = null, float scale = 1)
	{
		var o = new GameObject(name);
		// Setting the parent keeps the world position, (0, 0, 0) for a new object, so a child's
		// localPosition starts as minus its parent's position until it is set.
		o.transform.parent = parent?.transform;
		o.transform.localScale = new Vector3(scale, scale, scale);
		return o;
	}

	static UILabel Label(string name, GameObject parent = null) => Make(name, parent).AddComponent<UILabel>();

	static UISprite Sprite(string name, GameObject parent = null, float scale = 1) => Make(name, parent, scale).AddComponent<UISprite>();

	/// <summary>A prefab lies in an inactive holder, outside the running scene; its clones are active.</summary>
	static GameObject Prefab(string name)
	{
		// The holder is inactive, so GameObject.Find and the frame loop skip the prefab;
		// Instantiate's clone has no parent and is active.
		var holder = Make("Prefabs");
		holder.SetActive(false);
		return Make(name, holder);
	}

	/// <summary>Each empty GameObject or UILabel field gets a child named after it; the hidden ones start at scale 0.</summary>
	static T Fill<T>(T script, params string[] hidden) where T : MonoBehaviour
	{
		// Only public instance fields that are still null and of type GameObject or UILabel get a
		// child; fields of other types stay null.
		foreach (var field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => f.GetValue(script) == null))
			if (field.FieldType == typeof(GameObject))
				field.SetValue(script, Make(field.Name, script.gameObject, hidden.Contains(field.Name) ? 0 : 1));
			else if (field.FieldType == typeof(UILabel))
				field.SetValue(script, Label(field.Name, script.gameObject));
		return script;
	}

	/// <summary>
	/// Every public field name counts as hidden, so each GameObject field made here starts at scale
	/// 0, while labels keep full scale because Label takes no scale.
	/// </summary>
	static T Hide<T>(T script) where T : MonoBehaviour => Fill(script, typeof(T).GetFields().Select(f => f.Name).ToArray());
}
