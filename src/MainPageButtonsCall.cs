/*
 * Runs the main menu. It plays the intro tween sequence once per load, mirrors IsBlackMainPage
 * onto the dark backdrop each frame, and polls MainPageButtons.Button_state, resetting it to 0
 * after acting so one click acts once. Settings shows or hides the two sound buttons by tweening
 * them out of, or back into, the settings button. The music and background counters are loaded
 * from PlayerPrefs in Start and checked every frame, where their parity picks the saved 0 or 1,
 * the sprite name and the public on/off flag. Static flags are reset in Start so values from an
 * earlier visit do not carry over.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using System.Collections.Generic;


public class MainPageButtonsCall : MonoBehaviour
{
		//for Objects

		public GameObject GameName;
		public GameObject Exit_Button;		//For Every Buttons
		public GameObject About_Button;
		public GameObject Setting_Button;
		public GameObject Shop_Button;
		public GameObject MoreApps_Button;
		public GameObject MusicOnOff_buttons;
		public GameObject BackGroundMusicONOFF_buttons;
		public GameObject DilogBackImg;

		public GameObject FbConnect;
		public GameObject IsPravicyButtons;
		public GameObject IsBirdPop;
		public GameObject IsArchery;
		


    
		//For bool
    
		public static bool IsMainPageButtonCall  ;
    
		/// <summary>
		/// Set true on an exit request; this class clears it only in Start.
		/// </summary>
		public static bool IsExitButtonCall  ;
    
		public static bool IsExitButtonCallBack  ;

		/// <summary>
		/// Set just before the shop scene loads; ShopScript.Update starts the opening animation
		/// when it sees it and clears it. Because it is static, it survives the scene change.
		/// </summary>
		public static bool IsShopCall   ;

		public static bool IshopCallBack   ;

		/// <summary>
		/// Per-instance guard so the intro coroutine starts only once for this object.
		/// </summary>
		bool   isCalloneTime   ;

		bool   isCalloneTime1   ;

    
		/// <summary>
		/// Toggle counters whose parity is the state: odd means off, even means on, as the Check
		/// methods show.
		/// </summary>
		public static int MusicOnOff_Count   ;
		public static int BackgroundMusic_count   ;
    
		//for Bool

		public static bool IsBlackMainPage   ;

		public static bool isMusicOnOff   ;

		public static bool IsBackgroundOnOff   ;

		/// <summary>
		/// False until the intro sequence finishes; most main menu buttons ignore clicks until
		/// then.
		/// </summary>
		public static bool IclickOn   ; 
    
		// Use this for initialization
		void Start ()
		{
				IclickOn = false;
				IshopCallBack = false;	//To Call Iterween Funtion Call When IsShopBack is true;
				IsBlackMainPage = false;
				IsShopCall = false;
				IsExitButtonCall = false;
				IsExitButtonCallBack = false;		//To Call iTweeen Suptop Button back  Call Wheen IsExitButtonCallback is true;;
				IsMainPageButtonCall = false;		//To Call iTween When Main Menu page Start
		
				// GetInt returns 0 for a missing key, so a first run starts with both sounds on
				// (even count).
				MusicOnOff_Count = PlayerPrefs.GetInt ("MusicONOFF");

				BackgroundMusic_count = PlayerPrefs.GetInt ("BackgroundMusiconoff");

		}
	
		// Update is called once per frame
		void Update ()
		{
				if (IsBlackMainPage) {	
						DilogBackImg.SetActive (true);
				} else {
						DilogBackImg.SetActive (false);
				}


				
				// IsMainPageButtonCall is static and reset in Start, so the intro replays each
				// time the scene loads.
				if (!IsMainPageButtonCall) {   	
						IsMainPageButtonCall = true;
						if (!isCalloneTime) {
								isCalloneTime = true;
								StartCoroutine (mainpageButtonsCall ());
    
						}
				}
				
			
				if (MainPageButtons.Button_state == 1) {	//Exit Buttons
						IsExitButtonCall = true;
						MainPageButtons.Button_state = 0;

				} else if (MainPageButtons.Button_state == 2) {	//About Buttons
						MainPageButtons.Button_state = 0;

						
				} else if (MainPageButtons.Button_state == 3) {	//Setting Buttons
						// Odd total taps show the buttons and then slide them out; even total taps
						// slide them back and then hide them. Activation comes before the tween so
						// the buttons are visible while they move.
						if (MainPageButtons.SettingButtonsCount % 2 == 1) {		
								MusicOnOff_buttons.gameObject.SetActive (true);
								BackGroundMusicONOFF_buttons.gameObject.SetActive (true);
								
								StartCoroutine (SoundMusicCall ());
								
       
						} else if (MainPageButtons.SettingButtonsCount % 2 == 0) {	
								StartCoroutine (SoundMusicBack ());
						}
						MainPageButtons.Button_state = 0;
				} else if (MainPageButtons.Button_state == 4) {	//Shop Buttons
						IsShopCall = true;
						// IsShopCall is static, so it is still true after the scene changes.
						SceneManager.LoadScene ("Shophere");
						MainPageButtons.Button_state = 0;
				} else if (MainPageButtons.Button_state == 5) {
				} else if (MainPageButtons.Button_state == 6) {
						// Only the counter changes here; the Check calls at the end of this frame
						// save and show the new parity.
						MusicOnOff_Count++;
						MainPageButtons.Button_state = 0;
				} else if (MainPageButtons.Button_state == 7) {
						BackgroundMusic_count++;
						MainPageButtons.Button_state = 0;
				} else if (MainPageButtons.Button_state == 8) {	//Shop Buttons
				}



				// These run every frame, so PlayerPrefs is rewritten with the current state each
				// frame.
				MusicOnOff_Check ();
				BackGroundMusicOnOff_Check ();

		}

		public void MusicOnOff_Check ()
		{
				// Example: a saved 1 gives count 1, which is odd, so the sprite is MOff and
				// isMusicOnOff false; one tap makes it 2, which is even, giving MOn and true.
				// Writing back 1 or 0 keeps the saved value equal to the parity.
				if (MusicOnOff_Count % 2 == 1) {

        
						PlayerPrefs.SetInt ("MusicONOFF", 1);
				
						MusicOnOff_buttons.gameObject.GetComponent<UISprite> ().spriteName = "MOff";
						isMusicOnOff = false;
				} else if (MusicOnOff_Count % 2 == 0) {
        
						PlayerPrefs.SetInt ("MusicONOFF", 0);
				
        
						MusicOnOff_buttons.gameObject.GetComponent<UISprite> ().spriteName = "MOn";
						isMusicOnOff = true;
				}
		}


		public void BackGroundMusicOnOff_Check ()
		{
				// Same parity rule as MusicOnOff_Check, using SOff/SOn and IsBackgroundOnOff.
				if (BackgroundMusic_count % 2 == 1) {

        
						PlayerPrefs.SetInt ("BackgroundMusiconoff", 1);
				
						BackGroundMusicONOFF_buttons.gameObject.GetComponent<UISprite> ().spriteName = "SOff";
						IsBackgroundOnOff = false;
				} else if (BackgroundMusic_count % 2 == 0) {
        
						PlayerPrefs.SetInt ("BackgroundMusiconoff", 0);
				
        
						BackGroundMusicONOFF_buttons.gameObject.GetComponent<UISprite> ().spriteName = "SOn";
						IsBackgroundOnOff = true;
				}
		}

		IEnumerator SoundMusicBack ()
		{

				yield return new WaitForSeconds (0.2f);
				// Both buttons slide back to the settings button's own position, 0.1 s apart.
				iTween.MoveTo (MusicOnOff_buttons, iTween.Hash ("position", new Vector3 (Setting_Button.transform.position.x, Setting_Button.transform.position.y, 0), "time", 0.2f, "easetype", iTween.EaseType.easeInOutBack));	
				yield return new WaitForSeconds (0.1f);
				iTween.MoveTo (BackGroundMusicONOFF_buttons, iTween.Hash ("position", new Vector3 (Setting_Button.transform.position.x, Setting_Button.transform.position.y, 0), "time", 0.2f, "easetype", iTween.EaseType.easeInOutBack));	
				yield return new WaitForSeconds (0.2f);
				// Deactivated 0.5 s after the start, as the second 0.2 s tween, begun at 0.3 s,
				// ends.
				MusicOnOff_buttons.gameObject.SetActive (false);
				BackGroundMusicONOFF_buttons.gameObject.SetActive (false);

		}


		IEnumerator SoundMusicCall ()
		{

				yield return new WaitForSeconds (0.2f);
				// Slides them to y -0.5 and -0.2 while keeping the settings button's x.
				iTween.MoveTo (MusicOnOff_buttons, iTween.Hash ("position", new Vector3 (Setting_Button.transform.position.x, -0.5f, 0), "time", 0.2f, "easetype", iTween.EaseType.easeInOutBack));	
				yield return new WaitForSeconds (0.1f);
				iTween.MoveTo (BackGroundMusicONOFF_buttons, iTween.Hash ("position", new Vector3 (Setting_Button.transform.position.x, -0.2f, 0), "time", 0.3f, "easetype", iTween.EaseType.easeInOutBack));	

		}

   

		IEnumerator mainpageButtonsCall ()
		{
       

				// The title drops with an elastic ease, then the side buttons and the row at y
				// -0.8 follow with fixed delays between them.
				iTween.MoveTo (GameName, iTween.Hash ("position", new Vector3 (GameName.transform.position.x, 0.58f, 0), "time", 1f, "easetype", iTween.EaseType.easeInOutElastic));		

				yield return new WaitForSeconds (0.6f);

				iTween.MoveTo (IsBirdPop, iTween.Hash ("position", new Vector3 (IsBirdPop.transform.position.x, 0.8f, 0), "time", 0.3f, "easetype", iTween.EaseType.easeInOutBack));	
				
				iTween.MoveTo (IsArchery, iTween.Hash ("position", new Vector3 (IsArchery.transform.position.x, 0.8f, 0), "time", 0.3f, "easetype", iTween.EaseType.easeInOutBack));	
				
				yield return new WaitForSeconds (0.2f);
				iTween.MoveTo (Setting_Button, iTween.Hash ("position", new Vector3 (Setting_Button.transform.position.x, -0.8f, 0), "time", 0.3f, "easetype", iTween.EaseType.easeInOutBack));	

				yield return new WaitForSeconds (0.2f);
				iTween.MoveTo (MoreApps_Button, iTween.Hash ("position", new Vector3 (MoreApps_Button.transform.position.x, -0.8f, 0), "time", 0.3f, "easetype", iTween.EaseType.easeInOutBack));

				yield return new WaitForSeconds (0.3f);
				iTween.MoveTo (Shop_Button, iTween.Hash ("position", new Vector3 (Shop_Button.transform.position.x, -0.8f, 0), "time", 0.3f, "easetype", iTween.EaseType.easeInOutBack));			

		
				yield return new WaitForSeconds (0.2f);
				iTween.MoveTo (Exit_Button, iTween.Hash ("position", new Vector3 (Exit_Button.transform.position.x, -0.8f, 0), "time", 0.3f, "easetype", iTween.EaseType.easeInOutBack));					
				yield return new WaitForSeconds (0.3f);
				iTween.ScaleTo (FbConnect, iTween.Hash ("scale", new Vector3 (1f, 1f, 1f), "time", 0.4f, "easetype", iTween.EaseType.easeOutBounce));
				yield return new WaitForSeconds (0.3f);
				// Clicks are accepted about 2.1 s after the sequence starts (the sum of the
				// waits), after FbConnect has scaled in.
				IclickOn = true;

		}

  
}
