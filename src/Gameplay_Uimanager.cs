/*
 * Runs the in-level user interface for each level scene. Start resets the shared static flags,
 * picks the timer box variant and whether a message box will appear from
 * GameControler.LevelNumber, then runs two coroutines: HudShow slides the HUD in, and
 * CountdownShow plays a 3-2-1 countdown that ends by turning ball gravity on. Update polls static
 * flags raised by other scripts (pause, message box close, shop and shop-exit buttons), starts the
 * matching animation coroutine and clears the flag, so each raise gives one animation. For levels
 * 1–9 and 25 the game and timer start only once the message box is dismissed; for every other
 * level they start at the end of the countdown.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;

public class Gameplay_Uimanager : MonoBehaviour {

	public GameObject start_text_gm;
	public GameObject LevelShow_Box;
	public GameObject TimerShow_Box;
	public GameObject Pause_Buttons;

	public GameObject OnPauseDilog;
	public GameObject Pause_Home;
	public GameObject Pause_Retry;
	public GameObject Pause_Replay;

	public GameObject MessageBox;

	public GameObject BlackBackIMg;

	public GameObject LevelCompleteDialogs;
	public GameObject LevelFailDialogs;

	public GameObject Starthree;
	public GameObject StarTwo;
	public GameObject StarOne;
	public GameObject LetsGo;

	private UILabel uilab;
	private string counter;

	/// <summary>
	/// These flags are static so other scripts can read and set them without a reference. Static
	/// values outlive a scene load, so Start puts most of them back to false each time a level
	/// scene begins.
	/// </summary>
	public static bool IsStartgame;
	public static bool IsOnceGameButtons;
	public static bool IsMessageBoxShow;
	public static bool IsMessageBoxBack;
	public static bool IsTimerOn;
	public static bool IsBallGravityOn;
	public static bool IsFreezOff;
	public static bool isPouseclickOn;

	/// <summary>
	/// These record which dialog was shrunk for the shop (1 means shrunk), so the single shop-exit
	/// flag can scale the right dialog back. Start does not reset them.
	/// </summary>
	public static int check_levelcomp;
	public static int check_levelFail;
	// Use this for initialization
	void Start () {
		AdMobManager._AdMobInstance.showBannerAd ();
		// Stays false until ONPaousShow has finished scaling the pause dialog and its buttons in.
		isPouseclickOn = false;
		IsFreezOff = false;
		// Levels 1–9 and 25 get a message box. CountdownShow checks the same list to hold back
		// IsStartgame and IsTimerOn, so a level added here must be added there as well.
		if (GameControler.LevelNumber == 1 || GameControler.LevelNumber == 2
			|| GameControler.LevelNumber == 3 || GameControler.LevelNumber == 4
			|| GameControler.LevelNumber == 5 || GameControler.LevelNumber == 6
			|| GameControler.LevelNumber == 7 || GameControler.LevelNumber == 8
			|| GameControler.LevelNumber == 9 || GameControler.LevelNumber == 25) {
			IsMessageBoxShow = true;
		}
		// Set true here and not changed anywhere else in this class.
		IsOnceGameButtons = true;
		IsMessageBoxBack = false;
		IsBallGravityOn = false;
		IsStartgame = false;
		IsTimerOn = false;
		uilab = start_text_gm.GetComponent<UILabel> ();

		// Selects between two children of the timer box: the listed levels show child 1 and hide
		// child 2, and all other levels do the opposite. For example, level 13 shows child 1 and
		// level 14 shows child 2.
		if (GameControler.LevelNumber == 5 || GameControler.LevelNumber == 8
			|| GameControler.LevelNumber == 13 || GameControler.LevelNumber == 15
			|| GameControler.LevelNumber == 18 || GameControler.LevelNumber == 21
			|| GameControler.LevelNumber == 29 || GameControler.LevelNumber == 35 
			|| GameControler.LevelNumber == 40 || GameControler.LevelNumber == 44
			|| GameControler.LevelNumber == 47 || GameControler.LevelNumber == 48
			|| GameControler.LevelNumber == 49 || GameControler.LevelNumber == 51
			|| GameControler.LevelNumber == 55 || GameControler.LevelNumber == 57
			|| GameControler.LevelNumber == 58 || GameControler.LevelNumber == 60
			|| GameControler.LevelNumber == 62 || GameControler.LevelNumber == 66
			|| GameControler.LevelNumber == 69 || GameControler.LevelNumber ==
			72 || GameControler.LevelNumber == 74){
			TimerShow_Box.transform.GetChild(1).gameObject.SetActive(true);
			TimerShow_Box.transform.GetChild(2).gameObject.SetActive(false);
		}
		else	{
			TimerShow_Box.transform.GetChild(1).gameObject.SetActive(false);
			TimerShow_Box.transform.GetChild(2).gameObject.SetActive(true);
		}

		// Both coroutines run side by side. HudShow slides the HUD in during the first second, while
		// CountdownShow waits that second before counting down.
		StartCoroutine (HudShow());
		StartCoroutine (CountdownShow());
	}
	
	// Update is called once per frame
	void Update () {

		// Matched to GameControler.IsBlackDilogONOff on every frame, so whichever script sets that
		// flag controls the backdrop.
		if (GameControler.IsBlackDilogONOff) {
			BlackBackIMg.SetActive(true);
		}
		else{
			BlackBackIMg.SetActive(false);
		}
		// Once the countdown sets gravity on, the countdown objects are deactivated on every later
		// frame, on top of CountdownShow's own scaling.
		if (IsBallGravityOn) {
			LetsGo.SetActive(false);
			Starthree.SetActive(false);
			StarTwo.SetActive(false);
			StarOne.SetActive(false);
		}
		// The pause script raises the flag and this method clears it right after starting the
		// coroutine, so each press starts the show animation only once.
		if (PauseButton_Scripts.IsPauseButton) {
			StartCoroutine (ONPaousShow());
			PauseButton_Scripts.IsPauseButton = false;
		}
		if (PauseButton_Scripts.IsPauseButtonSendBack) {
			StartCoroutine (BackONPaousShow());
			PauseButton_Scripts.IsPauseButtonSendBack = false;
		}


		// For message levels this runs on the first frame after Start. MessageBoxShow waits before
		// scaling the box in, and the switch below picks the content at once. Levels 1–9 enable
		// child LevelNumber − 1 (level 4 turns on child 3), and level 25 enables child 9. Every
		// case sets all ten children, so the MessageBox object needs at least ten.
		if (IsMessageBoxShow) {
			StartCoroutine(MessageBoxShow());
			switch (GameControler.LevelNumber) {

			case 1:
				MessageBox.transform.GetChild (0).gameObject.SetActive (true);
				MessageBox.transform.GetChild (1).gameObject.SetActive (false);
				MessageBox.transform.GetChild (2).gameObject.SetActive (false);
				MessageBox.transform.GetChild (3).gameObject.SetActive (false);
				MessageBox.transform.GetChild (4).gameObject.SetActive (false);
				MessageBox.transform.GetChild (5).gameObject.SetActive (false);
				MessageBox.transform.GetChild (6).gameObject.SetActive (false);
				MessageBox.transform.GetChild (7).gameObject.SetActive (false);
				MessageBox.transform.GetChild (8).gameObject.SetActive (false);
				MessageBox.transform.GetChild (9).gameObject.SetActive (false);
				break;

			case 2:
				MessageBox.transform.GetChild (0).gameObject.SetActive (false);
				MessageBox.transform.GetChild (1).gameObject.SetActive (true);
				MessageBox.transform.GetChild (2).gameObject.SetActive (false);
				MessageBox.transform.GetChild (3).gameObject.SetActive (false);
				MessageBox.transform.GetChild (4).gameObject.SetActive (false);
				MessageBox.transform.GetChild (5).gameObject.SetActive (false);
				MessageBox.transform.GetChild (6).gameObject.SetActive (false);
				MessageBox.transform.GetChild (7).gameObject.SetActive (false);
				MessageBox.transform.GetChild (8).gameObject.SetActive (false);
				MessageBox.transform.GetChild (9).gameObject.SetActive (false);
				break;

			case 3:
				MessageBox.transform.GetChild (0).gameObject.SetActive (false);
				MessageBox.transform.GetChild (1).gameObject.SetActive (false);
				MessageBox.transform.GetChild (2).gameObject.SetActive (true);
				MessageBox.transform.GetChild (3).gameObject.SetActive (false);
				MessageBox.transform.GetChild (4).gameObject.SetActive (false);
				MessageBox.transform.GetChild (5).gameObject.SetActive (false);
				MessageBox.transform.GetChild (6).gameObject.SetActive (false);
				MessageBox.transform.GetChild (7).gameObject.SetActive (false);
				MessageBox.transform.GetChild (8).gameObject.SetActive (false);
				MessageBox.transform.GetChild (9).gameObject.SetActive (false);
				break;

			case 4:
				MessageBox.transform.GetChild (0).gameObject.SetActive (false);
				MessageBox.transform.GetChild (1).gameObject.SetActive (false);
				MessageBox.transform.GetChild (2).gameObject.SetActive (false);
				MessageBox.transform.GetChild (3).gameObject.SetActive (true);
				MessageBox.transform.GetChild (4).gameObject.SetActive (false);
				MessageBox.transform.GetChild (5).gameObject.SetActive (false);
				MessageBox.transform.GetChild (6).gameObject.SetActive (false);
				MessageBox.transform.GetChild (7).gameObject.SetActive (false);
				MessageBox.transform.GetChild (8).gameObject.SetActive (false);
				MessageBox.transform.GetChild (9).gameObject.SetActive (false);
				break;

			case 5:
				MessageBox.transform.GetChild (0).gameObject.SetActive (false);
				MessageBox.transform.GetChild (1).gameObject.SetActive (false);
				MessageBox.transform.GetChild (2).gameObject.SetActive (false);
				MessageBox.transform.GetChild (3).gameObject.SetActive (false);
				MessageBox.transform.GetChild (4).gameObject.SetActive (true);
				MessageBox.transform.GetChild (5).gameObject.SetActive (false);
				MessageBox.transform.GetChild (6).gameObject.SetActive (false);
				MessageBox.transform.GetChild (7).gameObject.SetActive (false);
				MessageBox.transform.GetChild (8).gameObject.SetActive (false);
				MessageBox.transform.GetChild (9).gameObject.SetActive (false);
				break;

			case 6:
				MessageBox.transform.GetChild (0).gameObject.SetActive (false);
				MessageBox.transform.GetChild (1).gameObject.SetActive (false);
				MessageBox.transform.GetChild (2).gameObject.SetActive (false);
				MessageBox.transform.GetChild (3).gameObject.SetActive (false);
				MessageBox.transform.GetChild (4).gameObject.SetActive (false);
				MessageBox.transform.GetChild (5).gameObject.SetActive (true);
				MessageBox.transform.GetChild (6).gameObject.SetActive (false);
				MessageBox.transform.GetChild (7).gameObject.SetActive (false);
				MessageBox.transform.GetChild (8).gameObject.SetActive (false);
				MessageBox.transform.GetChild (9).gameObject.SetActive (false);
				break;

			case 7:
				MessageBox.transform.GetChild (0).gameObject.SetActive (false);
				MessageBox.transform.GetChild (1).gameObject.SetActive (false);
				MessageBox.transform.GetChild (2).gameObject.SetActive (false);
				MessageBox.transform.GetChild (3).gameObject.SetActive (false);
				MessageBox.transform.GetChild (4).gameObject.SetActive (false);
				MessageBox.transform.GetChild (5).gameObject.SetActive (false);
				MessageBox.transform.GetChild (6).gameObject.SetActive (true);
				MessageBox.transform.GetChild (7).gameObject.SetActive (false);
				MessageBox.transform.GetChild (8).gameObject.SetActive (false);
				MessageBox.transform.GetChild (9).gameObject.SetActive (false);
				break;

			case 8:
				MessageBox.transform.GetChild (0).gameObject.SetActive (false);
				MessageBox.transform.GetChild (1).gameObject.SetActive (false);
				MessageBox.transform.GetChild (2).gameObject.SetActive (false);
				MessageBox.transform.GetChild (3).gameObject.SetActive (false);
				MessageBox.transform.GetChild (4).gameObject.SetActive (false);
				MessageBox.transform.GetChild (5).gameObject.SetActive (false);
				MessageBox.transform.GetChild (6).gameObject.SetActive (false);
				MessageBox.transform.GetChild (7).gameObject.SetActive (true);
				MessageBox.transform.GetChild (8).gameObject.SetActive (false);
				MessageBox.transform.GetChild (9).gameObject.SetActive (false);
				break;

			case 9:
				MessageBox.transform.GetChild (0).gameObject.SetActive (false);
				MessageBox.transform.GetChild (1).gameObject.SetActive (false);
				MessageBox.transform.GetChild (2).gameObject.SetActive (false);
				MessageBox.transform.GetChild (3).gameObject.SetActive (false);
				MessageBox.transform.GetChild (4).gameObject.SetActive (false);
				MessageBox.transform.GetChild (5).gameObject.SetActive (false);
				MessageBox.transform.GetChild (6).gameObject.SetActive (false);
				MessageBox.transform.GetChild (7).gameObject.SetActive (false);
				MessageBox.transform.GetChild (8).gameObject.SetActive (true);
				MessageBox.transform.GetChild (9).gameObject.SetActive (false);
				break;

			case 25:
				MessageBox.transform.GetChild (0).gameObject.SetActive (false);
				MessageBox.transform.GetChild (1).gameObject.SetActive (false);
				MessageBox.transform.GetChild (2).gameObject.SetActive (false);
				MessageBox.transform.GetChild (3).gameObject.SetActive (false);
				MessageBox.transform.GetChild (4).gameObject.SetActive (false);
				MessageBox.transform.GetChild (5).gameObject.SetActive (false);
				MessageBox.transform.GetChild (6).gameObject.SetActive (false);
				MessageBox.transform.GetChild (7).gameObject.SetActive (false);
				MessageBox.transform.GetChild (8).gameObject.SetActive (false);
				MessageBox.transform.GetChild (9).gameObject.SetActive (true);
				break;

			default:
				MessageBox.transform.GetChild (0).gameObject.SetActive (false);
				MessageBox.transform.GetChild (1).gameObject.SetActive (false);
				MessageBox.transform.GetChild (2).gameObject.SetActive (false);
				MessageBox.transform.GetChild (3).gameObject.SetActive (false);
				MessageBox.transform.GetChild (4).gameObject.SetActive (false);
				MessageBox.transform.GetChild (5).gameObject.SetActive (false);
				MessageBox.transform.GetChild (6).gameObject.SetActive (false);
				MessageBox.transform.GetChild (7).gameObject.SetActive (false);
				MessageBox.transform.GetChild (8).gameObject.SetActive (false);
				MessageBox.transform.GetChild (9).gameObject.SetActive (false);
				break;
			}

			// Cleared so the switch and MessageBoxShow run once per raise.
			IsMessageBoxShow = false;
		}

		// When raised, MessageBoxBack shrinks the box and then starts the game and the timer. For
		// message levels this is the only path in this class that sets IsStartgame.
		if (IsMessageBoxBack) {
			StartCoroutine(MessageBoxBack());
			IsMessageBoxBack = false;
		}

		// From the level-complete dialog: shrink it, open the shop, and mark that this dialog is
		// the one to restore later.
		if (LevelComplete_ButtonClick.IsclickOnShopButtons == true) {
			StartCoroutine(SClickLevel());
			check_levelcomp = 1;
			LevelComplete_ButtonClick.IsclickOnShopButtons = false;
		}
		if (LevelFain_ButtonClick.isclickfailShop == true) {
			StartCoroutine(SClickLevelFail());
			check_levelFail = 1;
			LevelFain_ButtonClick.isclickfailShop = false;
		}
		// Shop exit uses one flag for both dialogs. The markers pick which dialog to scale back,
		// and each marker is reset to 0 after use. If neither marker is 1, the flag stays raised
		// and is tested again on the next frame.
		if (LevelComplete_ButtonClick.IsclickonSexitButtons == true) {
			if(check_levelFail == 1){
				print("*************************Boom**************************");
				check_levelFail = 0;
				StartCoroutine(SClickLevelFailBack());
				LevelComplete_ButtonClick.IsclickonSexitButtons = false;
			}
			if(check_levelcomp == 1){
				print("*************************DBoom**************************");
				check_levelcomp = 0;
				StartCoroutine(SClickLevelBack());
				LevelComplete_ButtonClick.IsclickonSexitButtons = false;
			}
		}
	}

	/// <summary>
	/// Waits 0.2 s, shrinks the level-complete dialog over 0.5 s, then sets
	/// MainPageButtonsCall.IsShopCall about 0.7 s after the click, once the dialog has fully
	/// shrunk.
	/// </summary>
	IEnumerator SClickLevel(){
		yield return new WaitForSeconds(0.2f);
		iTween.ScaleTo (LevelCompleteDialogs, iTween.Hash ("scale", new Vector3 (0, 0, 0), "time", 0.5f, "easetype", iTween.EaseType.easeOutBounce));
		yield return new WaitForSeconds(0.5f);
		MainPageButtonsCall.IsShopCall = true;
	}

	/// <summary>
	/// Reverse of SClickLevel: scales the level-complete dialog back to full size after a 0.2 s
	/// delay and raises no flag.
	/// </summary>
	IEnumerator SClickLevelBack(){
		yield return new WaitForSeconds(0.2f);
		iTween.ScaleTo (LevelCompleteDialogs, iTween.Hash ("scale", new Vector3 (1, 1, 1), "time", 0.5f, "easetype", iTween.EaseType.easeOutBounce));
		yield return new WaitForSeconds(0.5f);
	}

	/// <summary>
	/// Same timing as SClickLevel, applied to the level-fail dialog: it is gone by the time
	/// IsShopCall is set.
	/// </summary>
	IEnumerator SClickLevelFail(){
		yield return new WaitForSeconds(0.2f);
		iTween.ScaleTo (LevelFailDialogs, iTween.Hash ("scale", new Vector3 (0, 0, 0), "time", 0.5f, "easetype", iTween.EaseType.easeOutBounce));
		yield return new WaitForSeconds(0.5f);
		MainPageButtonsCall.IsShopCall = true;
	}

	/// <summary>
	/// Brings the level-fail dialog back to full size after leaving the shop.
	/// </summary>
	IEnumerator SClickLevelFailBack(){
		yield return new WaitForSeconds(0.2f);
		iTween.ScaleTo (LevelFailDialogs, iTween.Hash ("scale", new Vector3 (1, 1, 1), "time", 0.5f, "easetype", iTween.EaseType.easeOutBounce));
		yield return new WaitForSeconds(0.5f);
	}

	/// <summary>
	/// The easeInBack shrink takes 1 s, and the game and timer flags are raised only after that
	/// wait, so play starts once the box is gone.
	/// </summary>
	IEnumerator MessageBoxBack(){
		iTween.ScaleTo (MessageBox, iTween.Hash ("scale", new Vector3 (0, 0, 0), "time", 1f, "easetype", iTween.EaseType.easeInBack));
		yield return new WaitForSeconds(1f);
		IsStartgame = true;
		IsTimerOn = true;
	}

	/// <summary>
	/// Started from Update on the first frame of a message level, so it runs alongside the
	/// countdown and scales the box in with a 1 s bounce after its wait.
	/// </summary>
	IEnumerator MessageBoxShow(){
		// 5.9 s roughly matches the countdown length in CountdownShow: 1 + 3 × (0.7 + 0.1) + 0.8 = 4.2 s.
		// The box therefore appears about 1.7 s after gravity turns on.
		yield return new WaitForSeconds(5.9f);
		iTween.ScaleTo (MessageBox, iTween.Hash ("scale", new Vector3 (1f, 1f, 1f), "time", 1f, "easetype", iTween.EaseType.easeOutBounce));
	}

	/// <summary>
	/// The dialog bounces in over 1 s. The three buttons start scaling at 0.8 s, overlapping its
	/// last 0.2 s, and finish at 1.3 s, which is when isPouseclickOn becomes true.
	/// </summary>
	IEnumerator ONPaousShow(){
		yield return new WaitForSeconds(0f);
		iTween.ScaleTo (OnPauseDilog, iTween.Hash ("scale", new Vector3 (1, 1, 1), "time", 1f, "easetype", iTween.EaseType.easeOutBounce));
		yield return new WaitForSeconds(0.800f);
		iTween.ScaleTo (Pause_Home, iTween.Hash ("scale", new Vector3 (1, 1, 1), "time", 0.5f, "easetype", iTween.EaseType.easeOutBounce));
		iTween.ScaleTo (Pause_Replay, iTween.Hash ("scale", new Vector3 (1, 1, 1), "time", 0.5f, "easetype", iTween.EaseType.easeOutBounce));
		iTween.ScaleTo (Pause_Retry, iTween.Hash ("scale", new Vector3 (1, 1, 1), "time", 0.5f, "easetype", iTween.EaseType.easeOutBounce));
		yield return new WaitForSeconds(0.5f);
		isPouseclickOn = true;
	}

	/// <summary>
	/// Shrinks the dialog and its buttons together over 0.5 s, clears isPouseclickOn, then acts on
	/// IsPauseClick_Get. A value of 1 loads "MainPage", 3 reloads the scene named by the level
	/// number (level 12 loads scene "12"), and 2 or any other value just ends, leaving the level
	/// running.
	/// </summary>
	IEnumerator BackONPaousShow(){
		yield return new WaitForSeconds(0f);
		iTween.ScaleTo (OnPauseDilog, iTween.Hash ("scale", new Vector3 (0, 0, 0), "time", 0.5f, "easetype", iTween.EaseType.easeOutBounce));
		iTween.ScaleTo (Pause_Home, iTween.Hash ("scale", new Vector3 (0, 0, 0), "time", 0.5f, "easetype", iTween.EaseType.easeOutBounce));
		iTween.ScaleTo (Pause_Replay, iTween.Hash ("scale", new Vector3 (0, 0, 0), "time", 0.5f, "easetype", iTween.EaseType.easeOutBounce));
		iTween.ScaleTo (Pause_Retry, iTween.Hash ("scale", new Vector3 (0, 0, 0), "time", 0.5f, "easetype", iTween.EaseType.easeOutBounce));
		yield return new WaitForSeconds(0.5f);
		isPouseclickOn = false;
		if (PauseButton_Scripts.IsPauseClick_Get == 1) {
			SceneManager.LoadScene ("MainPage");
		} else if (PauseButton_Scripts.IsPauseClick_Get == 2) {
			yield break;
		} else if (PauseButton_Scripts.IsPauseClick_Get == 3) {
			SceneManager.LoadScene (GameControler.LevelNumber.ToString ());
		}
	}
	/// <summary>
	/// The timer box moves to y 0.833 and keeps its x. 0.1 s later the level box moves to x −1.3
	/// and the pause buttons to x 1.4, both keeping their y. With 0.6 s tweens everything settles
	/// by 0.7 s, before the countdown starts at 1 s.
	/// </summary>
	IEnumerator HudShow(){
		iTween.MoveTo (TimerShow_Box, iTween.Hash ("position", new Vector3 (TimerShow_Box.transform.position.x, 0.833f, 0f), "time", 0.6f, "easetype", iTween.EaseType.easeOutBack));
		yield return new WaitForSeconds(.1f);
		iTween.MoveTo (LevelShow_Box, iTween.Hash ("position", new Vector3 (-1.3f, LevelShow_Box.transform.position.y, 0f), "time", 0.6f, "easetype", iTween.EaseType.easeOutBack));
		iTween.MoveTo (Pause_Buttons, iTween.Hash ("position", new Vector3 (1.4f, Pause_Buttons.transform.position.y, 0f), "time", 0.6f, "easetype", iTween.EaseType.easeOutBack));
	}

	/// <summary>
	/// Timeline from scene start: "three" grows from 1.0 to 1.7 s, "two" from 1.8 to 2.5 s, "one"
	/// from 2.6 to 3.3 s, LetsGo from 3.4 to 4.1 s, and gravity turns on at 4.2 s. Each 0.1 s gap
	/// follows an instant hide.
	/// </summary>
	IEnumerator CountdownShow(){
		yield return new WaitForSeconds(1f);
		iTween.ScaleTo (Starthree, iTween.Hash ("scale", new Vector3 (1, 1, 1), "time", 0.7f, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds(.7f);

		// A zero-time ScaleTo hides the digit at once, before the next one starts growing.
		iTween.ScaleTo (Starthree, iTween.Hash ("scale", new Vector3 (0, 0, 0), "time", 0f, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds(.1f);
		iTween.ScaleTo (StarTwo, iTween.Hash ("scale", new Vector3 (1f, 1f, 1f), "time", 0.7f, "easetype", iTween.EaseType.linear));

		yield return new WaitForSeconds(.7f);

		iTween.ScaleTo (StarTwo, iTween.Hash ("scale", new Vector3 (0, 0, 0), "time", 0f, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds(.1f);
		iTween.ScaleTo (StarOne, iTween.Hash ("scale", new Vector3 (1, 1, 1), "time", 0.7f, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds(.7f);

		iTween.ScaleTo (StarOne, iTween.Hash ("scale", new Vector3 (0, 0, 0), "time", 0f, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds(.1f);
		iTween.ScaleTo (LetsGo, iTween.Hash ("scale", new Vector3 (1, 1, 1), "time", 0.7f, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds(.8f);
		// From here on, Update deactivates all four countdown objects on each frame.
		IsBallGravityOn = true;
		// Message levels leave IsFreezOff, IsTimerOn and IsStartgame false here. The last two wait
		// for MessageBoxBack, and IsFreezOff stays false for the rest of the scene. All other
		// levels set all three as soon as gravity turns on.
		if (GameControler.LevelNumber == 1 || GameControler.LevelNumber == 2
			|| GameControler.LevelNumber == 3 || GameControler.LevelNumber == 4
			|| GameControler.LevelNumber == 5 || GameControler.LevelNumber == 6
			|| GameControler.LevelNumber == 7 || GameControler.LevelNumber == 8
			|| GameControler.LevelNumber == 9 || GameControler.LevelNumber == 25) {
			
		} else {
						IsFreezOff = true;
						IsTimerOn = true;
						IsStartgame = true;
				}
	}
}
