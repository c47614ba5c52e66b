/*
 * Opens and closes the shop dialog on static requests: Update polls MainPageButtonsCall.IsShopCall
 * and IshopCallBack, starts the matching coroutine and clears the flag so it runs once. Opening
 * scales the dialog and the first buttons up, and only then sets isShopclickOn, which every shop
 * button checks. Closing clears isShopclickOn first and scales everything to zero. It then raises
 * the level exit flag or loads MainPage, depending on where the shop was opened from.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class ShopScript : MonoBehaviour
{
    
    
		public GameObject ShopDilogBox;
    
		public GameObject Sbutton_1;
		public GameObject Sbutton_2;
		public GameObject Sbutton_3;
		public GameObject Sbutton_4;
		public GameObject Sbutton_5;
    
		public GameObject SbuttonTwo_1;
		public GameObject SbuttonTwo_2;
		public GameObject SbuttonTwo_3;
		public GameObject SbuttonTwo_4;
		public GameObject SbuttonTwo_5;

        
		/// <summary>
		/// False while the dialog is animating or closed; reset in Start.
		/// </summary>
		public static bool isShopclickOn;

		// Use this for initialization
		void Start ()
		{
				isShopclickOn = false;
		}
    
		// Update is called once per frame
		void Update ()
		{
       
				if (MainPageButtonsCall.IsShopCall) {
						StartCoroutine (ShopBoxCall ());
						MainPageButtonsCall.IsShopCall = false;
						
						print ("AAAAAAA");
					
				}
        
				if (MainPageButtonsCall.IshopCallBack) {
						StartCoroutine (ShopBoxCallBack ());
						MainPageButtonsCall.IshopCallBack = false;
        
						print ("BBBBBBB");
				}
    
		}
    
		IEnumerator ShopBoxCall ()
		{
        
        
				yield return new WaitForSeconds (0f);
				iTween.ScaleTo (ShopDilogBox, iTween.Hash ("scale", new Vector3 (1f, 1f, 1f), "time", 1f, "easetype", iTween.EaseType.easeOutBounce));
				yield return new WaitForSeconds (1f);
				iTween.ScaleTo (Sbutton_1, iTween.Hash ("scale", new Vector3 (1f, 1f, 1f), "time", 0.2f, "easetype", iTween.EaseType.easeOutBounce));
				yield return new WaitForSeconds (0.1f);
				iTween.ScaleTo (SbuttonTwo_1, iTween.Hash ("scale", new Vector3 (1f, 1f, 1f), "time", 0.2f, "easetype", iTween.EaseType.easeOutBounce));
				yield return new WaitForSeconds (0.1f);
				// Set about 1.2 s after opening, so taps during the bounce are ignored.
				isShopclickOn = true;
				
		}
    
    
		IEnumerator ShopBoxCallBack ()
		{
				// Cleared before any wait so no click lands while the dialog shrinks.
				isShopclickOn = false;
				yield return new WaitForSeconds (0.1f);
				iTween.ScaleTo (ShopDilogBox, iTween.Hash ("scale", new Vector3 (0f, 0f, 0f), "time", 0.8f, "easetype", iTween.EaseType.easeOutBounce));
				iTween.ScaleTo (Sbutton_1, iTween.Hash ("scale", new Vector3 (0f, 0f, 0f), "time", 0.2f, "easetype", iTween.EaseType.easeOutBounce));
				iTween.ScaleTo (SbuttonTwo_1, iTween.Hash ("scale", new Vector3 (0f, 0f, 0f), "time", 0.2f, "easetype", iTween.EaseType.easeOutBounce));
				yield return new WaitForSeconds (0.5f);
				
				// A value of 1 comes from ShopButtonsClick.ExitShopClick. Both inner branches
				// raise IsclickonSexitButtons and reset it, and if neither level flag is 1,
				// nothing happens. Otherwise, ShopPageCheck 1, set when the shop was opened from
				// the main page, sends the player back there.
				if (LevelComplete_ButtonClick.IsButtonsclicknumber == 1) {
						if (Gameplay_Uimanager.check_levelFail == 1) {
								LevelComplete_ButtonClick.IsclickonSexitButtons = true;
								LevelComplete_ButtonClick.IsButtonsclicknumber = 0;
								print ("********************levelfail 000000000000000000000000000000*********************************");
						} else if (Gameplay_Uimanager.check_levelcomp == 1) {
								LevelComplete_ButtonClick.IsclickonSexitButtons = true;
								LevelComplete_ButtonClick.IsButtonsclicknumber = 0;
					
								print ("*****************levelcomp 000000000000000*********************************");
						}
				} else if (MainPageButtons.ShopPageCheck == 1) {
						SceneManager.LoadScene ("MainPage");
						MainPageButtons.ShopPageCheck = 0;
				}
		
	
				
		}
}
