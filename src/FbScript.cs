/*
 * Wraps the Facebook SDK in one persistent object that other scripts drive through static request
 * flags. A script sets a flag such as fbShare, OnGUI calls the matching private method and clears
 * the flag, and the SDK answers later through a callback. The callbacks add coins to the
 * TotalGameCoin PlayerPref and raise isFbShared or isFbInvited, which stay true until another
 * script resets them. FB.Init starts in Awake, and OnGUI keeps isFbConnected in step with
 * FB.IsLoggedIn.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using Facebook.Unity;
// Facebook Documentation for unity
//https://developers.facebook.com/docs/unity/reference/current/FB.Mobile


public class FbScript : MonoBehaviour {


	public static FbScript FbInstance;

	public static AccessToken aToken;

	public string appName,postLink,imageLink,appDiscription,FbLikePageUrl;

	public bool isFbDebug;

	public  static bool isFbConnected;
	public static bool isFbShared;
	public static bool isFbInvited;
	public static bool isFbAppInvited;
	
	public static bool fbLogin,fbShare,fbInvite,fbAppInvite,fbLike,fbStatus,fbLogout;

	void Awake()
	{
		//***** This cause to run Facebook Only Once ********
		if (FbInstance) {
			// A copy made on a scene reload is removed and returns here, so the SDK is not set up
			// again and the flags below keep their values.
			DestroyImmediate (gameObject);
			return;
		} else {
			DontDestroyOnLoad (gameObject);
			FbInstance = this;
		}

		// This runs on the kept instance's Awake only. On a first start, ActivateApp waits for
		// InitCallback.
		if(!FB.IsInitialized) {
			FB.Init(InitCallback, OnHideUnity);
		} else {
			FB.ActivateApp();
		}


		// Pending requests and earned flags are cleared when the kept instance wakes.
		fbLogin=false;
		fbShare=false;
		fbInvite=false;
		fbLike=false;
		fbAppInvite=false;
		fbStatus=false;
		fbLogout=false;

		isFbShared=false;
		isFbInvited=false;



		// Overrides any inspector value with the store page for this build's identifier; FBShare
		// wraps it in new Uri, so it must form an absolute URI.
		postLink= "https://play.google.com/store/apps/details?id=" + Application.identifier;

			}

	private void InitCallback ()
	{
		if (FB.IsInitialized) {
			FB.ActivateApp();
			
		} else {
			Debug.Log("Failed to Initialize the Facebook SDK");
		}
	}
	
	private void OnHideUnity (bool isGameShown)
	{
		// A timeScale of 0 halts time-scaled updates while the SDK's screen covers the game, and 1
		// restores normal speed.
		if (!isGameShown) {
			// Pause the game - we will need to hide
			
			Time.timeScale = 0;
		} else {
			// Resume the game - we're getting focus again
			Time.timeScale = 1;
		}
	}

	void FBLoginCheck(){






	}

	void FBLogin()
	{

		FB.LogInWithReadPermissions (new System.Collections.Generic.List<string>() {"public_profile","email","user_friends"}, AuthCallback);
				
	}

	void FBShare()
	{
		// imageLink comes only from the inspector and also goes through new Uri, which throws on a
		// null or malformed value, so it must hold an absolute URL before a share.
		FB.FeedShare (
			string.Empty,
			new Uri (postLink),
			appName,
			"Hey! Play This Amazing Game",
			appDiscription,
			new Uri (imageLink),
			string.Empty,
			ShareCallback);

	}

	void FBInvite()
	{

		string title = "Here is a free gift for you!";
		var filters = new System.Collections.Generic.List<string> () { "app_users" };
		
		FB.AppRequest (
			
			message: title,
			
			filters: filters,
			callback: InviteCallBack
			);



				}

	void FBAppInvite()
	{

				FB.Mobile.AppInvite (
					new Uri ("https://fb.me/"),
					new Uri (imageLink),
					AppInviteCallBack);
		
		
		
	}

	void FBLogout()
	{


		FB.LogOut ();
		isFbConnected = false;
		
	}
	
	void FBLike()
	{
		
		Application.OpenURL (FbLikePageUrl);
		
	}



	void AuthCallback(ILoginResult result)
	{
		// The result object is not read; success is judged by the SDK's current login state.
		if(FB.IsLoggedIn)
		{
			aToken = AccessToken.CurrentAccessToken;


			// here im using playerprefs to just give only once if user connect with facebook
			if(PlayerPrefs.GetInt("Facebooklogin") != 1){
				
				// GetInt gives 0 for a missing key, so only the first successful login pays: 250
				// coins become 350 and the key becomes 1, and later logins skip this block.
				PlayerPrefs.SetInt("Facebooklogin",1);
				

				PlayerPrefs.SetInt("TotalGameCoin",PlayerPrefs.GetInt("TotalGameCoin") + 100);
			}

			Debug.Log ("aToken.UserId== " + aToken.UserId);
			foreach (string perm in aToken.Permissions) {
				Debug.Log ( "Perameter::  " + perm);
				
			}
		}
		else
			Debug.Log("User cancelled login");
	}

	void ShareCallback(IShareResult result) 
	{


		
		print(result.RawResult);
		
		// Cancel or any error gives false; every other outcome, with or without a PostId, sets
		// isFbShared and adds 10 coins, e.g. 40 becomes 50.
		if(result.Cancelled || !String.IsNullOrEmpty(result.Error))
		{
			Debug.Log("ShareLink Error: "+result.Error);
			isFbShared =false;
		}
		
		else if(!String.IsNullOrEmpty(result.PostId))
		{
			isFbShared =true;
			PlayerPrefs.SetInt("TotalGameCoin",PlayerPrefs.GetInt("TotalGameCoin") + 10);

			print(result.PostId);
		}
		
		
		else
		{
			//ShareLink success
			isFbShared =true;
			PlayerPrefs.SetInt("TotalGameCoin",PlayerPrefs.GetInt("TotalGameCoin") + 10);
		}
		
	}
	
	void InviteCallBack(IAppRequestResult result) 
	{

		
		print(result.RawResult);
		
		if(result.Cancelled || !String.IsNullOrEmpty(result.Error))
		{
			Debug.Log("InviteLink Error: "+result.Error);
			isFbInvited=false;
		}
		else{
			

			isFbInvited=true;
			PlayerPrefs.SetInt("TotalGameCoin",PlayerPrefs.GetInt("TotalGameCoin") + 10);
		}

	}
	
	void AppInviteCallBack(IAppInviteResult result) 
	{

		
		print(result.RawResult);
		
		if(result.Cancelled || !String.IsNullOrEmpty(result.Error))
		{
			Debug.Log("InviteLink Error: "+result.Error);
			// Success here only raises isFbInvited; no coins are added in this method.
			isFbInvited=false;
		}
		else{
			isFbInvited=true;
		}
		
	}

	//debugging
	void OnGUI()
	{

			if (isFbDebug) {

				if (GUI.Button (new Rect (10.0f, 10.0f, 100.0f, 50.0f), "Login")) {
						fbLogin = true;
				}
				if (GUI.Button (new Rect (120.0f, 10.0f, 100.0f, 50.0f), "Share")) {
						fbShare = true;
				}
				if (GUI.Button (new Rect (230.0f, 10.0f, 100.0f, 50.0f), "Invite")) {
						fbInvite = true;
				}
				if (GUI.Button (new Rect (10.0f, 70.0f, 100.0f, 50.0f), "Logout")) {
						fbLogout = true;
				}
				if (GUI.Button (new Rect (120.0f, 70.0f, 100.0f, 50.0f), "Fb Like")) {
						fbLike = true;
				}
				if (GUI.Button (new Rect (230.0f, 70.0f, 100.0f, 50.0f), "Next Level")) {
						SceneManager.LoadScene ("FbTestScene1");
				}


			}

			

			// OnGUI can run several times a frame, but each flag is cleared right after its call,
			// so one request goes out each time a flag is set.
			if (fbLogin) {

					FBLogin ();
					fbLogin = false;
			}
			if (fbShare) {
					FBShare ();
					fbShare = false;
			}
			if (fbInvite) {
					FBInvite ();
					fbInvite = false;
			}

		if (fbAppInvite) {
			FBAppInvite ();
			fbAppInvite = false;
		}
			if (fbLogout) {
					FBLogout ();
					fbLogout = false;
			}

			if (fbLike) {
					FBLike ();
					fbLike = false;
			}

			if (FB.IsLoggedIn) {
					isFbConnected = true;
			} else {
					isFbConnected = false;
			}


	}

}
