/*
 * Main menu click handlers that mostly just record a request: a click writes a code into the
 * static Button_state, and MainPageButtonsCall.Update reads it, acts on it and resets it to 0 on a
 * later frame. Most handlers require MainPageButtonsCall.IclickOn, which turns true only when the
 * intro animation ends. They also require IsBlackMainPage to be false; that flag marks an open
 * dialog, so background buttons stay inert while it is set. The three exit dialog answers instead
 * require MainPage_UIManager.IsClickExitOn and close the dialog themselves.
 */
using UnityEngine;

public class MainPageButtons : MonoBehaviour
{
		/// <summary>
		/// Further codes written below: 5 more apps, 6 music toggle, 7 background music toggle, 8
		/// shop back, 9 exit yes, 10 rate it, 11 exit no.
		/// </summary>
		public static int Button_state;        //0 = No button, 1 = Exit_Buton, 2 = About_Button, 3 = Setting_Button, 4 = Shop_Button

		
		/// <summary>
		/// Total settings taps since Start; MainPageButtonsCall uses its parity to open or close
		/// the sound buttons.
		/// </summary>
		public static int SettingButtonsCount;

		/// <summary>
		/// Set to 1 when the shop is opened from here; ShopScript.ShopBoxCallBack then loads
		/// MainPage and sets it back to 0.
		/// </summary>
		public static int ShopPageCheck;

		// Use this for initialization
		void Start ()
		{
				Button_state = 0;
				SettingButtonsCount = 0;
				

		}
	
		// Update is called once per frame
		void Update ()
		{

				// The Escape key takes the same path as ExitButtons_Click, and only when no dialog
				// is already open.
				if (Input.GetKeyDown (KeyCode.Escape)) {
						if (!MainPageButtonsCall.IsBlackMainPage) {
								Button_state = 1;
								// Setting the overlay flag blocks every handler that checks it
								// until an exit answer clears it.
								MainPageButtonsCall.IsBlackMainPage = true;
						}
				}

		}

		//=============================EXIT BUTTONS CALL ==========================//

		public void ExitButtons_Click ()
		{
				if (!MainPageButtonsCall.IsBlackMainPage) {
						Button_state = 1;
						MainPageButtonsCall.IsBlackMainPage = true;
				}
		}

		//=============================ABOUT BUTTONS CALL ==========================//

		public void AboutButtons_click ()
		{
				
				// About needs only the finished intro and is not blocked by an open dialog;
				// MainPageButtonsCall just resets code 2.
				if (MainPageButtonsCall.IclickOn) {		
						Button_state = 2;
				}

	
		}

		//=============================SETTING BUTTONS CALL ==========================//

		public void SettingButtons_click ()
		{

				if (MainPageButtonsCall.IclickOn && !MainPageButtonsCall.IsBlackMainPage) {
						Button_state = 3;
						// Example: the first tap makes the count 1 (odd, the sound buttons open),
						// the second makes it 2 (even, they close).
						SettingButtonsCount++;
				}
		}

		public void IsprivacyPolicyClick ()
		{
				if (MainPageButtonsCall.IclickOn && !MainPageButtonsCall.IsBlackMainPage) {	
						// Opens an external page through the platform, with the same gating as
						// settings.
						Application.OpenURL ("https://privacy.example/policy");
				}
		}

		public void IsBirdPopLink ()
		{
				if (MainPageButtonsCall.IclickOn && !MainPageButtonsCall.IsBlackMainPage) {	
						Application.OpenURL ("https://apps.example/details?id=com.example.popmaniamatch&hl=en");
				}
		}

		public void IsArcheryLink ()
		{
				if (MainPageButtonsCall.IclickOn && !MainPageButtonsCall.IsBlackMainPage) {	
						Application.OpenURL ("https://apps.example/details?id=com.example.archery3dmaster");
				}
		}

		//=============================SHOP BUTTONS CALL ==========================//

		public void ShopButtons_click ()
		{  
				if (MainPageButtonsCall.IclickOn && !MainPageButtonsCall.IsBlackMainPage) {		
						Button_state = 4;
						// Marks that the shop came from the main page, so closing it returns here.
						ShopPageCheck = 1;

						// The overlay stays on; on seeing code 4, MainPageButtonsCall sets
						// IsShopCall and loads the shop scene.
						MainPageButtonsCall.IsBlackMainPage = true;

				}
		}


		//=============================MOREAPPS BUTTONS CALL ==========================//

		public void MoreApps_click ()
		{
				if (MainPageButtonsCall.IclickOn && !MainPageButtonsCall.IsBlackMainPage) {
						Button_state = 5;
						// The MainPageButtonsCall branch for code 5 does nothing, so the page is
						// opened here directly.
						Application.OpenURL ("https://apps.example/developer?id=Example%20Games&hl=en");
				}

		}

		//=============================MUSIC BUTTONS CALL ==========================//

		public void MusicOnOff_clicl ()
		{
				if (!MainPageButtonsCall.IsBlackMainPage) {
						// Each tap makes MainPageButtonsCall add one to MusicOnOff_Count, whose
						// parity is the on/off state.
						Button_state = 6;
				}
		}

		public void BackMusicOnOff_Click ()
		{
				if (!MainPageButtonsCall.IsBlackMainPage) {
						Button_state = 7;
				}		
		}


		//=============================SHOPEXIT BUTTONS CALL ==========================//

		public void ShopExitBack ()
		{
				
				// Only while the shop accepts clicks; clearing isShopclickOn at once stops a
				// second tap. IshopCallBack makes ShopScript play the close animation and, when
				// IsButtonsclicknumber is not 1, load MainPage if ShopPageCheck is 1.
				if (ShopScript.isShopclickOn) {
						MainPageButtonsCall.IshopCallBack = true;
						Button_state = 8;
						ShopScript.isShopclickOn = false;
				}
		}

		public void Exit_Yes ()
		{
				// Each exit answer needs the exit dialog to accept clicks and closes it the same
				// way: it raises IsExitButtonCallBack, clears the overlay flag, restores time
				// scale 1, and clears IsClickExitOn so a second tap is ignored.
				if (MainPage_UIManager.IsClickExitOn) {
						Button_state = 9;
						MainPageButtonsCall.IsExitButtonCallBack = true;
						MainPageButtonsCall.IsBlackMainPage = false;
						Time.timeScale = 1;
						MainPage_UIManager.IsClickExitOn = false;
				}
		}


		public void Exit_Rateit ()
		{
				if (MainPage_UIManager.IsClickExitOn) {
						Button_state = 10;
						MainPageButtonsCall.IsExitButtonCallBack = true;
						MainPageButtonsCall.IsBlackMainPage = false;
						Time.timeScale = 1;
						MainPage_UIManager.IsClickExitOn = false;
						// Opens the store listing built from this build's own
						// Application.identifier.
						Application.OpenURL ("https://play.google.com/store/apps/details?id=" + Application.identifier);
				}


		}

		public void Exit_No ()
		{
				if (MainPage_UIManager.IsClickExitOn) {
						Button_state = 11;
						MainPageButtonsCall.IsExitButtonCallBack = true;
						MainPageButtonsCall.IsBlackMainPage = false;
						Time.timeScale = 1;
						MainPage_UIManager.IsClickExitOn = false;
				}

		}

		public void FbConnectDis ()
		{
				if (!MainPageButtonsCall.IsBlackMainPage) {	
						// Only raises FbScript.fbLogin; nothing else happens here.
						FbScript.fbLogin = true;
				}
				
		}

		public void FdDsConnect ()
		{
				if (!MainPageButtonsCall.IsBlackMainPage) {	
						FbScript.fbLogout = true;
				}
		}
}
