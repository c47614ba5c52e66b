/*
 * Shows and dismisses the level-fail panel. Update refreshes the score and coin labels every frame
 * and, once _isLevelFail turns true, runs a one-time setup: it picks one of four fail captions,
 * raises GameControler.IsBlackDilogONOff, saves a new per-level best score and starts FailBoxShow,
 * which opens the panel's buttons to clicks only when it ends. The LevelFain_ButtonClick handlers
 * then set IsFailSendBack and FbuttonClickNo. Update sees that flag and starts FailBoxBack, which
 * hides the panel and loads the scene that number picks.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;

public class LevelFail_BoxScripts : MonoBehaviour {

	public GameObject FainDilog_Box;
	public GameObject FailHome_Button;
	public GameObject FailNext_Button;
	public GameObject FailLevel_Button;
	public GameObject FailfbInvite;
	public GameObject Failfbshare;
	public GameObject FshopDilog;
	public GameObject FWatchDilog;
	public GameObject FTv;
	public GameObject FShop;

	/// <summary>
	/// Update only refreshes labels until this is true; Start clears it on each scene load.
	/// </summary>
	public static bool _isLevelFail;
	/// <summary>
	/// Buttons on the fail panel ignore clicks until this is true, which only happens at the very
	/// end of FailBoxShow.
	/// </summary>
	public static bool IsLevelfailClickOn;
	/// <summary>
	/// Set on the first frame of a failure so the caption, the best-score save and FailBoxShow run
	/// once; nothing in this class clears it again.
	/// </summary>
	bool isCallFail_oneTime;
	/// <summary>
	/// Keeps FailBoxBack from being started again on later frames while IsFailSendBack stays true.
	/// </summary>
	bool isCallFail_oneTime1;
	
	
	public int BestScore;
	public int TotalScore;
	public int LevelTextNo;
	
	public UILabel FScoreShow;
	public UILabel FBestScoreShow;
	public UILabel FTotalScoreShow;
	public UILabel LevelFail_Text;
	public UILabel FTotalCoin;
	
	Random LR;

	// Use this for initialization
	void Start () {
		IsLevelfailClickOn =  false;
		 LR = new Random();
		_isLevelFail =  false;
		// Read once here, so this label keeps its value while the scene is open, unlike the labels
		// refreshed in Update.
		FTotalScoreShow.text = ": " + PlayerPrefs.GetInt ("TotalScore").ToString();	
	
	}
	
	// Update is called once per frame
	void Update () {
	
		FScoreShow.text = ": " + GameControler.Score.ToString();
		// Shows the field as it stands; it holds the saved best for the current level only after
		// the fail branch below has loaded it.
		FBestScoreShow.text = ": " + BestScore.ToString();
		FTotalCoin.text = ": " + PlayerPrefs.GetInt ("TotalGameCoin");
		
		if(_isLevelFail)
		{
			if(!isCallFail_oneTime)
			{
				LevelFailTextGet();
				GameControler.IsBlackDilogONOff = true;
				isCallFail_oneTime =  true;
				
				//------ best score keep wich is high there choose it for save--------//
				BestScore = PlayerPrefs.GetInt ("BestScore"+LevelButtonsClick.CurrentLevel);
				// The key is built from the level number, so level 7 reads and writes
				// "BestScore7". A missing key reads as 0, so any positive score becomes the first
				// best. An equal score is not saved again.
				if(GameControler.Score > BestScore)
				{
					BestScore = GameControler.Score;
					PlayerPrefs.SetInt ("BestScore"+LevelButtonsClick.CurrentLevel,BestScore);
				}
				//------ end here --------//
				StartCoroutine(FailBoxShow());
			}
			// The LevelFain_ButtonClick handlers set this only while IsLevelfailClickOn is true,
			// and FailBoxShow turns that on at its very end, so closing follows a fully opened
			// panel.
			if(LevelFain_ButtonClick.IsFailSendBack && !isCallFail_oneTime1)
			{
				isCallFail_oneTime1 = true;
				StartCoroutine(FailBoxBack());
			}
		}// end of ": _isLevelFail" condition here //
	
	}
	
			//------- fail and pass text showen here ----///
	public void LevelFailTextGet()
	{
		// The int overload of Random.Range excludes its upper bound, so this yields 1 to 4, and
		// exactly one of the first four children under child 0 has its sprite enabled. Child 0
		// needs at least four children, each with a UISprite.
		switch (Random.Range(1,5)) {
							case 1:
				transform.GetChild(0).GetChild(0).GetComponent<UISprite> ().enabled = true;
				transform.GetChild(0).GetChild(1).GetComponent<UISprite> ().enabled = false;
				transform.GetChild(0).GetChild(2).GetComponent<UISprite> ().enabled = false;
				transform.GetChild(0).GetChild(3).GetComponent<UISprite> ().enabled = false;
				break;
							case 2:
				transform.GetChild(0).GetChild(0).GetComponent<UISprite> ().enabled = false;
				transform.GetChild(0).GetChild(1).GetComponent<UISprite> ().enabled = true;
				transform.GetChild(0).GetChild(2).GetComponent<UISprite> ().enabled = false;
				transform.GetChild(0).GetChild(3).GetComponent<UISprite> ().enabled = false;
				break;
							case 3:
				transform.GetChild(0).GetChild(0).GetComponent<UISprite> ().enabled = false;
				transform.GetChild(0).GetChild(1).GetComponent<UISprite> ().enabled = false;
				transform.GetChild(0).GetChild(2).GetComponent<UISprite> ().enabled = true;
				transform.GetChild(0).GetChild(3).GetComponent<UISprite> ().enabled = false;
				break;
							case 4:
				transform.GetChild(0).GetChild(0).GetComponent<UISprite> ().enabled = false;
				transform.GetChild(0).GetChild(1).GetComponent<UISprite> ().enabled = false;
				transform.GetChild(0).GetChild(2).GetComponent<UISprite> ().enabled = false;
				transform.GetChild(0).GetChild(3).GetComponent<UISprite> ().enabled = true;
				break;
			
		// Not reached with the 1 to 4 range above; it repeats case 1.
		default:
			transform.GetChild(0).GetChild(0).GetComponent<UISprite> ().enabled = true;
			transform.GetChild(0).GetChild(1).GetComponent<UISprite> ().enabled = false;
		transform.GetChild(0).GetChild(2).GetComponent<UISprite> ().enabled = false;
		transform.GetChild(0).GetChild(3).GetComponent<UISprite> ().enabled = false;
				break;
		}
	} 		//------- end here ----///
	// script working for FainDilog_Box scaling //
	IEnumerator FailBoxShow()
	{
		// Waits run on scaled time. Summing every wait in this coroutine gives about 4.58 s from
		// its start to the line that enables clicks.
		yield return new WaitForSeconds(0.6f);
		// Forcing the dialogs to zero first makes each bounce below start from nothing, whatever
		// scale they had in the scene.
		iTween.ScaleTo(FainDilog_Box, iTween.Hash( "scale", new Vector3(0,0,0),"time",0.1f,"easetype" ,iTween.EaseType.easeOutBounce) );
		iTween.ScaleTo(FshopDilog, iTween.Hash( "scale", new Vector3(0,0,0),"time",0.1f,"easetype" ,iTween.EaseType.easeOutBounce) );
		iTween.ScaleTo(FWatchDilog, iTween.Hash( "scale", new Vector3(0,0,0),"time",0.1f,"easetype" ,iTween.EaseType.easeOutBounce) );
		
		yield return new WaitForSeconds (0.1f);
		iTween.ScaleTo(FainDilog_Box, iTween.Hash( "scale", new Vector3(1,1,1),"time",0.8f,"easetype" ,iTween.EaseType.easeOutBounce) );
		yield return new WaitForSeconds (0.05f);
		iTween.ScaleTo(FshopDilog, iTween.Hash( "scale", new Vector3(1,1,1),"time",0.4f,"easetype" ,iTween.EaseType.easeOutBounce) );
		iTween.ScaleTo(FWatchDilog, iTween.Hash( "scale", new Vector3(1,1,1),"time",0.4f,"easetype" ,iTween.EaseType.easeOutBounce) );
		yield return new WaitForSeconds (0.7f);
		// Only x changes: the shop dialog slides to 0.75 and the watch dialog to -0.75 in world
		// space, each keeping its current y.
		iTween.MoveTo(FshopDilog, iTween.Hash( "position",new Vector3(0.75f,FshopDilog.transform.position.y,0),"time",0.6f,"easetype" ,iTween.EaseType.easeOutElastic) );
		iTween.MoveTo(FWatchDilog, iTween.Hash( "position",new Vector3(-0.75f,FWatchDilog.transform.position.y,0),"time",0.6f,"easetype" ,iTween.EaseType.easeOutElastic) );
		yield return new WaitForSeconds (0.5f);
		// A zero-time tween snaps the icon to five times its size, and 0.1 s later it bounces back
		// to 1 for a pop-in effect. The shop icon repeats this 0.4 s later.
		iTween.ScaleTo(FTv, iTween.Hash( "scale", new Vector3(5,5,5),"time",0f,"easetype" ,iTween.EaseType.linear) );
		yield return new WaitForSeconds(0.1f);
		iTween.ScaleTo(FTv, iTween.Hash( "scale", new Vector3(1,1,1),"time",0.4f,"easetype" ,iTween.EaseType.easeOutBounce) );
		yield return new WaitForSeconds(0.4f);
		iTween.ScaleTo(FShop, iTween.Hash( "scale", new Vector3(5,5,5),"time",0f,"easetype" ,iTween.EaseType.linear) );
		yield return new WaitForSeconds(0.1f);
		iTween.ScaleTo(FShop, iTween.Hash( "scale", new Vector3(1,1,1),"time",0.4f,"easetype" ,iTween.EaseType.easeOutBounce) );
		yield return new WaitForSeconds(0.4f);
		// Each button in turn (home, level, next, invite, share) shrinks to zero over 0.2 s and
		// then bounces back to full size over 0.4 s, with short gaps between buttons.
		iTween.ScaleTo(FailHome_Button, iTween.Hash( "scale", new Vector3(0,0,0),"time",0.2f,"easetype" ,iTween.EaseType.easeOutBounce) );
		yield return new WaitForSeconds(0.2f);
		iTween.ScaleTo(FailHome_Button, iTween.Hash( "scale", new Vector3(1,1,1),"time",0.4f,"easetype" ,iTween.EaseType.easeOutBounce) );
		yield return new WaitForSeconds(0.05f);
		iTween.ScaleTo(FailLevel_Button, iTween.Hash( "scale", new Vector3(0,0,0),"time",0.2f,"easetype" ,iTween.EaseType.easeOutBounce) );
		yield return new WaitForSeconds(0.2f);
		iTween.ScaleTo(FailLevel_Button, iTween.Hash( "scale", new Vector3(1,1,1),"time",0.4f,"easetype" ,iTween.EaseType.easeOutBounce) );
		yield return new WaitForSeconds (0.05f);
		iTween.ScaleTo(FailNext_Button, iTween.Hash( "scale", new Vector3(0,0,0),"time",0.2f,"easetype" ,iTween.EaseType.easeOutBounce) );
		yield return new WaitForSeconds(0.2f);
		iTween.ScaleTo(FailNext_Button, iTween.Hash( "scale", new Vector3(1,1,1),"time",0.4f,"easetype" ,iTween.EaseType.easeOutBounce) );
		yield return new WaitForSeconds(0.2f);	
		iTween.ScaleTo(FailfbInvite, iTween.Hash( "scale", new Vector3(0,0,0),"time",0.2f,"easetype" ,iTween.EaseType.easeOutBounce) );
		yield return new WaitForSeconds(0.2f);
		iTween.ScaleTo(FailfbInvite, iTween.Hash( "scale", new Vector3(1,1,1),"time",0.4f,"easetype" ,iTween.EaseType.easeOutBounce) );
		yield return new WaitForSeconds(0.3f);	
		iTween.ScaleTo(Failfbshare, iTween.Hash( "scale", new Vector3(0,0,0),"time",0.2f,"easetype" ,iTween.EaseType.easeOutBounce) );
		yield return new WaitForSeconds(0.2f);
		iTween.ScaleTo(Failfbshare, iTween.Hash( "scale", new Vector3(1,1,1),"time",0.4f,"easetype" ,iTween.EaseType.easeOutBounce) );
		yield return new WaitForSeconds(0.03f);
		// This is the last step, so the buttons take clicks only after every one of them has
		// finished appearing.
		IsLevelfailClickOn = true;
		
		
	}
	////---- send back box animustion here   -----/////
	IEnumerator FailBoxBack()
	{
		// After 0.1 s the side dialogs begin a 1 s slide back, and 0.02 s later they start
		// shrinking while still moving.
		yield return new WaitForSeconds(0.1f);
		// Moves the side dialogs back to x = 0, the same spot FailBoxBack later scales them down
		// at.
		iTween.MoveTo(FshopDilog, iTween.Hash( "position",new Vector3(0,FshopDilog.transform.position.y,0),"time",1f,"easetype" ,iTween.EaseType.easeOutElastic) );
		iTween.MoveTo(FWatchDilog, iTween.Hash( "position",new Vector3(0,FWatchDilog.transform.position.y,0),"time",1f,"easetype" ,iTween.EaseType.easeOutElastic) );
		yield return new WaitForSeconds (0.02f);
		iTween.ScaleTo(FshopDilog, iTween.Hash( "scale", new Vector3(0,0,0),"time",0.1f,"easetype" ,iTween.EaseType.easeOutBounce) );
		iTween.ScaleTo(FWatchDilog, iTween.Hash( "scale", new Vector3(0,0,0),"time",0.1f,"easetype" ,iTween.EaseType.easeOutBounce) );
		// Zero-time tweens hide the invite, share, shop and TV items at once.
		iTween.ScaleTo(FailfbInvite, iTween.Hash( "scale", new Vector3(0,0,0),"time",0f,"easetype" ,iTween.EaseType.easeOutBounce) );
		iTween.ScaleTo(Failfbshare, iTween.Hash( "scale", new Vector3(0,0,0),"time",0f,"easetype" ,iTween.EaseType.easeOutBounce) );
		iTween.ScaleTo(FShop, iTween.Hash( "scale", new Vector3(0,0,0),"time",0f,"easetype" ,iTween.EaseType.easeOutBounce) );
		iTween.ScaleTo(FTv, iTween.Hash( "scale", new Vector3(0,0,0),"time",0f,"easetype" ,iTween.EaseType.easeOutBounce) );
		yield return new WaitForSeconds (0.2f);
		// The main box starts its 1 s shrink about 0.32 s into this coroutine. With the 0.9 s wait
		// below, the scene loads at about 1.22 s, just before that shrink ends.
		iTween.ScaleTo(FainDilog_Box, iTween.Hash( "scale", new Vector3(0,0,0),"time",1f,"easetype" ,iTween.EaseType.easeOutBounce) );
		iTween.ScaleTo(FailHome_Button, iTween.Hash( "scale", new Vector3(0,0,0),"time",0.2f,"easetype" ,iTween.EaseType.easeOutBounce) );
		iTween.ScaleTo(FailNext_Button, iTween.Hash( "scale", new Vector3(0,0,0),"time",0.3f,"easetype" ,iTween.EaseType.easeOutBounce) );
		iTween.ScaleTo(FailLevel_Button, iTween.Hash( "scale", new Vector3(0,0,0),"time",0.3f,"easetype" ,iTween.EaseType.easeOutBounce) );
		yield return new WaitForSeconds (0.9f);
		// Both shared flags are cleared before the scene changes, which returns the black overlay
		// and the click lock to off.
		GameControler.IsBlackDilogONOff = false;
		IsLevelfailClickOn = false;
		
		// The number comes from whichever button handler raised IsFailSendBack. Any value other
		// than 1, 2 or 3 leaves the panel hidden and loads no scene.
		if(LevelFain_ButtonClick.FbuttonClickNo == 1)
		{
			SceneManager.LoadScene("MainPage");
		}
		else if(LevelFain_ButtonClick.FbuttonClickNo == 2)
		{
			// Level scenes are named by their number, so LevelNumber 7 reloads scene "7".
			// LevelButtonsClick uses the same naming when it loads a level from its button's name.
			SceneManager.LoadScene(GameControler.LevelNumber.ToString());
		}
		else if(LevelFain_ButtonClick.FbuttonClickNo == 3)
		{
			SceneManager.LoadScene("Level page");
		}
	}
	
	
	///// end here /////
	
}
