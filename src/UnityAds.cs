using UnityEngine;
using UnityEngine.Advertisements;


/// <summary>
/// One ad object persists across scenes, and the debug buttons call the same public methods.
/// </summary>
public class UnityAds : MonoBehaviour {
	

///////////////////////////////////////////////////////////////////////////
/// /////////////////////UNITY ADVERTISEMENT///////////////////////////////


	public bool testMode = false;
	public  bool isDebug = false;

	public static UnityAds _UnityAdInstance;

	public string RewardPrefName;
	public int NoOfRewardCoins;
	// The coins of the shop pack that asked for the ad shown, paid with the reward.
	int packCoins;

	public string androidGameId = "YOUR_ANDROID_GAME_ID";
	public string iosGameId = "YOUR_IOS_GAME_ID";


	void Awake()
	{

		//***** This cause to run Unity Ads Only Once ********
		if (_UnityAdInstance)
			DestroyImmediate (gameObject);
		else {
			DontDestroyOnLoad (gameObject);
			_UnityAdInstance = this;

		}
		
		
		
	}

	
	void Start () {

		// Initialize the Ads service:
		

		// The Android ID is used on every platform.
		// The isInitialized guard keeps Initialize to once per app run.
		if (Advertisement.isSupported && !Advertisement.isInitialized) {

			Advertisement.Initialize(androidGameId, testMode);

		}
		
	}



	// Implement a function for showing a skippable video ad:
	public void UnitySkippableAds()
	{

		// This shows the default placement. If it is not ready, nothing is shown and nothing is
		// logged.
		if (Advertisement.IsReady())
		{
						Advertisement.Show();
				}
		
	}
	
	
	public void UnityRewardedAds(int coins = 0) {


		if (!Advertisement.IsReady ("rewardedVideo")) {
			Debug.Log(string.Format("Ads not ready for zone '{0}'", "rewardedVideo"));
			return;
		}
		
		// Coins are granted only from this callback, never when the call is made.
		packCoins = coins;
		var options = new ShowOptions { resultCallback = HandleShowResult };
		Advertisement.Show("rewardedVideo", options);
		
	}

	void HandleShowResult (ShowResult result)
	{
		switch (result)
		{
		case ShowResult.Finished:

							// A missing key reads as 0. With 40 stored and NoOfRewardCoins of 25,
							// the new total is 65.
							int totalGameCoins = PlayerPrefs.GetInt(RewardPrefName);
							totalGameCoins = totalGameCoins + NoOfRewardCoins + packCoins;
							PlayerPrefs.SetInt(RewardPrefName,totalGameCoins);
						
				Debug.Log ("Video completed. User rewarded  credits.");
				break;
		// Skipped and failed videos grant nothing.
		case ShowResult.Skipped:
					Debug.LogWarning ("Video was skipped.");
				break;
		case ShowResult.Failed:
					Debug.LogError ("Video failed to show.");
				break;
		}
	}


	//debugging
	void OnGUI()
	{
		
		if (isDebug) {

						
				
						
									if (GUI.Button(new Rect(560.0f,100.0f,150.0f,80.0f),"UnitySkippableAds"))
									{
				UnitySkippableAds();				
				
									}


						if (GUI.Button(new Rect(560.0f,200.0f,150.0f,80.0f),"UnityRewardAds"))
						{
							UnityRewardedAds();				
							
						}
			
				}
		
	}

}
