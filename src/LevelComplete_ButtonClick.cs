/*
 * Button handlers for the level-complete dialog, which talk to LevelComplete_Box and other scripts
 * only through static fields. Most handlers act only while
 * LevelComplete_Box.islevelcompletebuttonclickon is true. Home, Next and Replay each set
 * issendBack and a state code, close the gate, turn off the level-complete sound and request an
 * interstitial ad; LevelComplete_Box then plays its exit and loads the scene for that state. The
 * other handlers raise flags for other scripts or call ad and leaderboard services.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelComplete_ButtonClick : MonoBehaviour
{
    public static bool issendBack;
    public static bool IsclickOnShopButtons;
    public static bool IsclickonSexitButtons;
    /// <summary>
    /// State codes: 1 Home, 2 Next, 3 Replay, 4 MoreApps; CompleteBoxBack reads them to choose the
    /// scene.
    /// </summary>
    public static int state;
    public static int IsButtonsclicknumber;
	public static int highestlevel = 1;
    // Use this for initialization
    void Start()
    {
      // These statics survive scene loads, so they are cleared for each new scene.
      IsclickOnShopButtons = false;
       issendBack = false;
        state = 0;
		IsclickonSexitButtons = false;
    }
    public void Home_Click()
    {
        if (LevelComplete_Box.islevelcompletebuttonclickon) // BUtton clickon
        {
            issendBack = true;
           state = 1;
            // Closing the gate here makes a second click ignored, so it cannot overwrite state
            // before the exit runs.
            LevelComplete_Box.islevelcompletebuttonclickon = false;

            GameControler.IslevelCompleteSoundOn = false;
            AdMobManager._AdMobInstance.showInterstitial(); 
        }
    
    }

    public void LBoard_Click()
    {
        _GoogleService.ShowLeaderBoard("YOUR_LEADERBOARD_ID");
    }
    public void Next_click()
    {
        if (LevelComplete_Box.islevelcompletebuttonclickon)
        {
            issendBack = true;
            state = 2;
            LevelComplete_Box.islevelcompletebuttonclickon = false;
            GameControler.IslevelCompleteSoundOn = false;
            // At level 76 the congratulations scene loads at once, without waiting for the dialog
            // exit.
            if (GameControler.LevelNumber == 76) {
                SceneManager.LoadScene("Congrates page");
            }
			else
			{
                
            }
			AdMobManager._AdMobInstance.showInterstitial();
        }
    }
    public void Replay_Click()
    {
        if (LevelComplete_Box.islevelcompletebuttonclickon)
        {
            issendBack = true;
            state = 3;
            LevelComplete_Box.islevelcompletebuttonclickon = false;
            GameControler.IslevelCompleteSoundOn = false;
            AdMobManager._AdMobInstance.showInterstitial();
        }
    }
    public void MoreApps_click() {
        if (LevelComplete_Box.islevelcompletebuttonclickon) {
            // Sets state 4 without issendBack, so the dialog stays open and its gate stays open.
            state = 4;
            Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample%20Studio&hl=en");

        }
}

    //TV click 
    public void IsclickonTV()
    {
        if (LevelComplete_Box.islevelcompletebuttonclickon)
        {
            print("Watch Video Clicked");

            UnityAds._UnityAdInstance.UnityRewardedAds();
        }
    }
    public void Isclickonshop()
    {
        if (LevelComplete_Box.islevelcompletebuttonclickon)
        {
            // Only raises a flag for another script to act on; the dialog itself stays open.
            IsclickOnShopButtons = true;
        }
    }
	public void IsShopLevelcompExitClick()
	{
    }
    public void IsclickFinvite()
    {
        if (LevelComplete_Box.islevelcompletebuttonclickon)
        {
            FbScript.fbInvite = true;
        }
    }
    public void IsclickFShare()
    {
        if (LevelComplete_Box.islevelcompletebuttonclickon)
        {
            FbScript.fbShare = true;
        }
    }
}
