using UnityEngine;

/// <summary>
/// Handlers for the fail-panel buttons; each one does nothing until
/// LevelFail_BoxScripts.IsLevelfailClickOn is set.
/// </summary>
public class LevelFain_ButtonClick : MonoBehaviour {

	public static bool IsFailSendBack;
	public static bool isclickfailShop;
	public static bool isClickfailExitbutton;
	public static int FbuttonClickNo;
	// Use this for initialization
	void Start () {
		IsFailSendBack  = false;
		FbuttonClickNo = 0;
		isclickfailShop = false;
		isClickfailExitbutton = false;
		PlayerPrefs.GetInt("TReplayAddshow");
	}
	
		//------ script here by which home button called ------//
	public void FHome_Click()
	{
		if(LevelFail_BoxScripts.IsLevelfailClickOn)
		{
			IsFailSendBack = true;
			// LevelFail_BoxScripts.FailBoxBack reads this to choose the scene: 1 home, 2 replay, 3
			// level page.
			FbuttonClickNo = 1;
			LevelFail_BoxScripts.IsLevelfailClickOn = false;
			GameControler.IsLevelFailSoundOn = false;
			AdMobManager._AdMobInstance.showInterstitial();
		}																				//---- end here ----//
	}
	
	
		//--------- script by which replay button control  ------//
	public void FReplay_Click()
	{
		if(LevelFail_BoxScripts.IsLevelfailClickOn)
		{
			IsFailSendBack = true;
			FbuttonClickNo = 2;
			LevelFail_BoxScripts.IsLevelfailClickOn = false;
			GameControler.IsLevelFailSoundOn = false;
			
			// Counts replays in PlayerPrefs, so the count carries over between sessions; the ad
			// plays on odd counts, e.g. the 1st, 3rd and 5th replay.
			PlayerPrefs.SetInt("TReplayAddshow",(PlayerPrefs.GetInt("TReplayAddshow") + 1)); /// add show controlling here ///
			if(PlayerPrefs.GetInt("TReplayAddshow") % 2 == 1)
			{
				AdMobManager._AdMobInstance.showInterstitial();
			}
		}																						//--- end here ----//
	}
	
	////---- script here by which click on leveLselection click face called ---///
	public void Flevelpage()
	{
		if(LevelFail_BoxScripts.IsLevelfailClickOn)
		{
			IsFailSendBack = true;
			FbuttonClickNo = 3;
			LevelFail_BoxScripts.IsLevelfailClickOn = false;
			GameControler.IsLevelFailSoundOn = false;
			AdMobManager._AdMobInstance.showInterstitial();
		}
	}																					//---- end here ----//
	
	public void FlevelTV()
	{
		if(LevelFail_BoxScripts.IsLevelfailClickOn)
		{
			UnityAds._UnityAdInstance.UnityRewardedAds();
		}																//---- end here ----//
	}	//-----end here script -----//
	
	///----/////shop uncommend /////////----///
	public void FlevelShop()
	{
		if(LevelFail_BoxScripts.IsLevelfailClickOn)
		{
			isclickfailShop = true;
		}
	}												
	
	////-----fb invite/share unick////----////
	
	public void FlevelInvite()
	{
		if(LevelFail_BoxScripts.IsLevelfailClickOn)			
		{
			FbScript.fbInvite = true;
		}												
	}
	
	public void Flevelshare()
	{
		if(LevelFail_BoxScripts.IsLevelfailClickOn)		
		{
			FbScript.fbShare = true;
		}												
	}	
	////------- end here -------////
}
