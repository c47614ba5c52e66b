using UnityEngine;
using GooglePlayGames;
using UnityEngine.SocialPlatforms;

//MonoBehaviour call
public class vGPGS_LoginScript : MonoBehaviour {

	//Need to call GPGS only once
	public static vGPGS_LoginScript _vGPGSInstance;

	//True if we are in Playservice on debug
	public  bool DebugPlayServices = false;

	//Debug link from inspect
	public static bool _debug = false;

	public static bool isConnected = false;

	public static bool startAuth = true;                 // Keep this false if starting gpgs by your own
	                                                   // Make it true, If game is freestanding


	private static string logName;    //Internal Debugs



	/// <summary>
	/// The first instance survives scene loads and later copies are destroyed at once, so only one
	/// object signs in.
	/// </summary>
	void Awake()
	{

		//***** This cause to run Google Services Only Once ********
				if (_vGPGSInstance)
						DestroyImmediate (gameObject);
				else {
						DontDestroyOnLoad (gameObject);
						_vGPGSInstance = this;
				}

	}

	void Start()
	{


		// startAuth is static and is cleared first, so Activate and Authenticate run at most once
		// per app run. Set it false beforehand to skip this sign-in.
		if (startAuth)
		{
			startAuth = false;
		//Google Auto LogIn
		//Basic Initialize (DO NOT omit this first GPGS code, otherwise it doesn't work in 5.x)

		GooglePlayGames.PlayGamesPlatform.Activate();

		//Login

		if(!Social.localUser.authenticated)
		{

			logName = "Authenticating";
			// The callback runs later, so isConnected and logName only change when it returns.
			Social.localUser.Authenticate((bool success) => {


				if (success)
				{

					isConnected = success ;
					logName = "LogIn Successful : "+Social.localUser.userName;
					                                                 
				}  
				else 
				{
					logName = "LogIn UnSuccessful";
					isConnected = success;
				}
											
			});
			

		}
		}

		}   

	void Update(){
		// This is copied every frame, so the static flag follows the inspector toggle of the
		// surviving instance.
		_debug = DebugPlayServices;
	}

	//debugging
	void OnGUI()
	{

		if (_debug) {
						// The labels are stacked in steps of 5% of screen height, from 75% to 95%.
						GUI.Label (new Rect (0.1f * Screen.width, 0.75f * Screen.height, 0.5f * Screen.width, 0.1f * Screen.height), logName);
						GUI.Label (new Rect (0.1f * Screen.width, 0.8f * Screen.height, 0.5f * Screen.width, 0.1f * Screen.height), _GoogleService._scoreSubmit);
						GUI.Label (new Rect (0.1f * Screen.width, 0.85f * Screen.height, 0.5f * Screen.width, 0.1f * Screen.height), _GoogleService._unlockAch);
						GUI.Label (new Rect (0.1f * Screen.width, 0.9f * Screen.height, 0.5f * Screen.width, 0.1f * Screen.height), _GoogleService._showlockedAch);
						GUI.Label (new Rect (0.1f * Screen.width, 0.95f * Screen.height, 0.5f * Screen.width, 0.1f * Screen.height), _GoogleService._incAch);

						if (GUI.Button (new Rect(560.0f,0.0f,150.0f,80.0f),"Show LeaderBoard")) {
							
							print ("Write code here for to show leaderboard");
						}
				}

	}

}
