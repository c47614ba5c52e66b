/*
 * Animates the exit dialog on the main page. Update polls two request flags from
 * MainPageButtonsCall, starts the matching coroutine and clears that flag so each request runs
 * once. The open request is checked first, so a close raised in the same frame waits for the next
 * one. ExitCall bounces the box and its three buttons in, and ExitCallBack shrinks them and then
 * acts on MainPageButtons.Button_state.
 */
using UnityEngine;
using System.Collections;

public class MainPage_UIManager : MonoBehaviour {

	
	public GameObject Exit_Dilogbox;				//---- when exit onclick then this is call ----//
	public GameObject Text_img;
	public GameObject Yes_buttons;
	public GameObject No_buttons;
	public GameObject RateIt;
	
	bool IsOnceCall;
	public static bool IsClickExitOn;
	
	// Use this for initialization
	void Start () {
		IsClickExitOn = false;
	}
	
	// Update is called once per frame
	void Update () {
	
	
		if(MainPageButtonsCall.IsExitButtonCall)
		{
			StartCoroutine(ExitCall());
			MainPageButtonsCall.IsExitButtonCall = false;
		}
		else if(MainPageButtonsCall.IsExitButtonCallBack)
		{
			StartCoroutine(ExitCallBack());
			MainPageButtonsCall.IsExitButtonCallBack = false;
		}
		
		
	}
	
	////---- exit callback   here-----//--//---/-/--/
	IEnumerator ExitCallBack()
	{
		yield return new WaitForSeconds(0);
		iTween.ScaleTo(Exit_Dilogbox, iTween.Hash( "scale", new Vector3(0,0,0),"time",0.4f,"easetype" ,iTween.EaseType.easeOutBounce) );
		iTween.ScaleTo(Yes_buttons, iTween.Hash( "scale", new Vector3(0,0,0),"time",0.2f,"easetype" ,iTween.EaseType.easeOutBounce) );
		iTween.ScaleTo(RateIt, iTween.Hash( "scale", new Vector3(0,0,0),"time",0.2f,"easetype" ,iTween.EaseType.easeOutBounce) );
		iTween.ScaleTo(No_buttons, iTween.Hash( "scale", new Vector3(0,0,0),"time",0.2f,"easetype" ,iTween.EaseType.easeOutBounce) );
		yield return new WaitForSeconds(0.4f);
									
		// State 9 quits the application. States 10 and 11 only clear the request flag again, and
		// any other state just leaves the dialog hidden.
		if(MainPageButtons.Button_state == 9)	//---- for exit choise -----//
		{
			
			Application.Quit();
			MainPageButtonsCall.IsExitButtonCallBack = false;
		}
		else if(MainPageButtons.Button_state == 10) //---- for rate itchoice----/
		{
			MainPageButtonsCall.IsExitButtonCallBack = false;
		}
		else if(MainPageButtons.Button_state == 11) //---- for more game -------//
		{
			MainPageButtonsCall.IsExitButtonCallBack = false;
		}
	}	//---- end exit callback -------//////
	
	
	////---- exit dilog box call here 
	
	IEnumerator ExitCall()
	{
		yield return new WaitForSeconds(0);
		iTween.ScaleTo(Exit_Dilogbox, iTween.Hash( "scale", new Vector3(1,1,1),"time",0.3f,"easetype" ,iTween.EaseType.easeOutBounce) );
		yield return new WaitForSeconds(0.3f);
		iTween.ScaleTo(Yes_buttons, iTween.Hash( "scale", new Vector3(1,1,1),"time",0.5f,"easetype" ,iTween.EaseType.easeOutBounce) );
		yield return new WaitForSeconds(0.2f);
		iTween.ScaleTo(RateIt, iTween.Hash( "scale", new Vector3(1,1,1),"time",0.5f,"easetype" ,iTween.EaseType.easeOutBounce) );
		yield return new WaitForSeconds(0.2f);
		iTween.ScaleTo(No_buttons, iTween.Hash( "scale", new Vector3(1,1,1),"time",0.5f,"easetype" ,iTween.EaseType.easeOutBounce) );
		yield return new WaitForSeconds(0.6f);
		// Reached 1.3 s after ExitCall starts (0.3 + 0.2 + 0.2 + 0.6).
		IsClickExitOn = true;
		// This pauses scaled time, and nothing in this class restores it. The 0.4 s WaitForSeconds
		// in ExitCallBack runs on scaled time, so it completes only once timeScale is above zero
		// again.
		Time.timeScale = 0;
	}
	
}
