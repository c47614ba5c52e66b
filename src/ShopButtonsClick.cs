/*
 * Shop pack buttons, all ignored until ShopScript.isShopclickOn is set. Packs two to four ask
 * UnityAds for 300, 600 or 1000 only while the saved TotalGameCoin is at most 1000. Pack five asks
 * for 3000 only at 200 or below. PlayerPrefs gives 0 for a missing key, so a new player passes
 * every check.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ShopButtonsClick : MonoBehaviour
{

		// Use this for initialization
		void Start ()
		{
	
		}



		public void ShopButtoneOneClick ()
		{
				if (ShopScript.isShopclickOn) {

						// This pack has no balance limit and adds 100 coins on every finished ad while
						// the shop is open.
						UnityAds._UnityAdInstance.UnityRewardedAds (100);
						print ("Get coin here 100");

						
				}
		}



		public void ShopButtoneTwoClick ()
		{
				if (ShopScript.isShopclickOn) {

						if (PlayerPrefs.GetInt ("TotalGameCoin") <= 1000) {
								UnityAds._UnityAdInstance.UnityRewardedAds (300);			
						}

						
				}
		}

		public void ShopButtoneThreeClick ()
		{
				if (ShopScript.isShopclickOn) {
						if (PlayerPrefs.GetInt ("TotalGameCoin") <= 1000) {
								UnityAds._UnityAdInstance.UnityRewardedAds (600);
								
						}
						
				}
		}

		public void ShopButtoneFourClick ()
		{
				if (ShopScript.isShopclickOn) {
						if (PlayerPrefs.GetInt ("TotalGameCoin") <= 1000) {
								UnityAds._UnityAdInstance.UnityRewardedAds (1000);
						
						}
						
				}
		}

		public void ShopButtoneFiveClick ()
		{
				if (ShopScript.isShopclickOn) {
						if (PlayerPrefs.GetInt ("TotalGameCoin") <= 200) {
								UnityAds._UnityAdInstance.UnityRewardedAds (3000);
						
						}
						
				}
		}

		public void ExitShopClick ()
		{     
				if (ShopScript.isShopclickOn) {
						// Closing from here sets IsButtonsclicknumber to 1, so ShopScript's close
						// path checks the level result instead of returning to MainPage;
						// isShopclickOn is cleared at once so a second tap does nothing.
						MainPageButtonsCall.IshopCallBack = true;	
						LevelComplete_ButtonClick.IsButtonsclicknumber = 1;
						ShopScript.isShopclickOn = false;
				}    
		}
}
