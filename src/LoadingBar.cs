/*
 * Runs the overlays on the level page. Each frame it copies
 * LevelButtonsClick.IsBGBlackandLoadbarOn onto the loading bar and black background sprites. It
 * also turns the one-shot flags CoinMsgShow and CoinBoxBackCall into the open and close
 * animations, clearing each flag so its animation starts once. IsCoinBoxOpen, read by
 * LevelButtonsClick and LevelExit, is false from Start and after every close, and turns true only
 * after the open animation.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;

public class LoadingBar : MonoBehaviour {

		public GameObject LoadIngBar;
		public GameObject GameBgBlack;
		
		public GameObject BgCoinMsgBack;		//---- this object when coin box is active then opendo working---///
		public GameObject CoinBox;
		public GameObject CrossBox;
		
		public static bool IsCoinBoxOpen;
		
	//----- below script working until coin box is open -------/////
	
	// Use this for initialization
	void Start () {
	
		AdMobManager._AdMobInstance.hideBannerAd();
		IsCoinBoxOpen = false;
		
		LoadIngBar.GetComponent<UISprite> ().enabled = false;
		GameBgBlack.GetComponent<UISprite> ().enabled = false;
		BgCoinMsgBack.GetComponent<UISprite> ().enabled = false;				// this is when coin score is low
	}
	
	
	void Update () {
		
		if(LevelButtonsClick.IsBGBlackandLoadbarOn == true)
		{
			LoadIngBar.GetComponent<UISprite> ().enabled = true;
			GameBgBlack.GetComponent<UISprite> ().enabled = true;
		}
		else {
			
				LoadIngBar.GetComponent<UISprite> ().enabled = false;
				GameBgBlack.GetComponent<UISprite> ().enabled = false;
		}
		/////-------------- menu box show/hide---------------///
		if(LevelButtonsClick.CoinMsgShow == true)
		{
			StartCoroutine(CoinBox_Show());
			BgCoinMsgBack.GetComponent<UISprite> ().enabled = true;
			LevelButtonsClick.CoinMsgShow = false;
		}
		
		// LevelButtonsClick.Start sets this flag, so the close animation runs on the first frame
		// and shrinks the coin box to zero even if it starts larger in the scene.
		if(LevelButtonsClick.CoinBoxBackCall == true)
		{
				BgCoinMsgBack.GetComponent<UISprite> ().enabled = false;
				StartCoroutine(BackCoinBox_Show());
				LevelButtonsClick.CoinBoxBackCall = false;
				IsCoinBoxOpen = false;
		}
		
		////--------------------------------end here---------------------------------///
	if(Input.GetKeyDown(KeyCode.Escape))
		{
			// Escape returns to the main page whether or not the coin box is open.
			SceneManager.LoadScene("MainPage");
		}
	}																					// Update close
	
	
	
	IEnumerator CoinBox_Show()
	{
		yield return new WaitForSeconds(0);
		iTween.ScaleTo(CoinBox, iTween.Hash( "scale", new Vector3(1,1,1),"time",1f,"easetype" ,iTween.EaseType.easeOutBounce) );
		yield return new WaitForSeconds(0.05f);
		iTween.ScaleTo(CrossBox, iTween.Hash( "scale", new Vector3(1,1,1),"time",0.5f,"easetype" ,iTween.EaseType.easeOutBounce) );
		yield return new WaitForSeconds(1f);
		// Set 1.05 s after opening (0 + 0.05 + 1). Until then CoinBoxClick and IsWvideoCoinBox
		// ignore clicks, while the level buttons still respond.
		IsCoinBoxOpen = true;
	}
	
	IEnumerator BackCoinBox_Show()
	{
		yield return new WaitForSeconds(0);
		iTween.ScaleTo(CoinBox, iTween.Hash( "scale", new Vector3(0,0,0),"time",1f,"easetype" ,iTween.EaseType.easeOutBounce) );
		iTween.ScaleTo(CrossBox, iTween.Hash( "scale", new Vector3(0,0,0),"time",1f,"easetype" ,iTween.EaseType.easeOutBounce) );
	}
	
}
