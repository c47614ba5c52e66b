using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Handles level-list taps, unlocking a level with coins, and the coin message box.
/// </summary>
public class LevelButtonsClick : MonoBehaviour {

 	public static int  Levelcount;
	public static int  CurrentLevel;   

	public static bool IsBGBlackandLoadbarOn;
	public static bool ButtonParticleShow;		//--- when level upen then a partical of star is show---//
	public static bool CoinMsgShow;
	public static bool CoinBoxBackCall;
	// Use this for initialization
	void Start () {
		CoinBoxBackCall = true;
		CoinMsgShow = false;
		Levelcount = LevelSave.highestlevel;
		IsBGBlackandLoadbarOn = false;
		ButtonParticleShow = false;
		CurrentLevel = LevelSave.highestlevel; /// challege for show the last uppin level ////
	}
	
		//--- script here for click level upen or not upen---///
	public void OnclickButtons()
	{
		// Taps are ignored while the coin box is open or while a level is already loading, which
		// stops double loads.
		if(!LoadingBar.IsCoinBoxOpen && !IsBGBlackandLoadbarOn)
		{
			IsBGBlackandLoadbarOn = true;
		////-- string name convert to integer //
		
			Levelcount = int.Parse(this.gameObject.name);
			
			GameControler.LevelNumber = Levelcount;
			CurrentLevel = GameControler.LevelNumber;
			
			SceneManager.LoadScene(this.gameObject.name);
		}
			///----- end here -----///
	}
	
	///----/////// for coin machine controlling  ///////////-----///
	public void IsclickCoinBord()
	{
		if(!LoadingBar.IsCoinBoxOpen && !IsBGBlackandLoadbarOn)
		{
			// Unlocking costs 50 coins: it raises highestlevel by one, saves it under "lnumber",
			// and takes the 50 coins off.
			if(PlayerPrefs.GetInt("TotalGameCoin") >= 50)
			{
				ButtonParticleShow = true;
				GameControler.IsvalueSave = true;
				
				LevelSave.highestlevel = LevelSave.highestlevel + 1;
				PlayerPrefs.SetInt("lnumber",LevelSave.highestlevel);
				
				PlayerPrefs.SetInt("TotalGameCoin",PlayerPrefs.GetInt("TotalGameCoin") - 50);
				LevelPage_PosController.Islevellockunlock = true;
				
			}
			else
			{
				// With fewer than 50 coins, LoadingBar shows the coin box instead.
				CoinMsgShow =  true;
			}	
		}																		//--- end here ------//
	}
	
	
	////--- Wvideo work here-----///
	public void IsWatchVideolevel()
	{
		if(!LoadingBar.IsCoinBoxOpen && !IsBGBlackandLoadbarOn)
		{
			UnityAds._UnityAdInstance.UnityRewardedAds();
		}																						//--- end here ---///
	}
			///------ here level page main menu box show/hide-----////
			

	public void CoinBoxClick()
	{
		if(LoadingBar.IsCoinBoxOpen)
		{
			CoinBoxBackCall = true;
			IsBGBlackandLoadbarOn = false;
		}
	} 	/// button fro coin box ///
	
	/////------ Wvideo button work here -----//
	public void IsWvideoCoinBox()
	{
		if(LoadingBar.IsCoinBoxOpen)
		{
			print("video show.........******************************");
			UnityAds._UnityAdInstance.UnityRewardedAds();
		}																		//--- end here ------//
		
	}
	
	//------ main menu controll end here -----//
}
