/*
 * Runs one level of a ball-target game: Start clears the shared static state and loads the level's
 * goals, and each frame Update advances two clocks, refreshes their labels, and checks for failure
 * and completion. Completion happens when every static counter equals its matching target from
 * NumberOfBallGive; the counters start at zero and this class never raises them. On completion,
 * star and score results are written to PlayerPrefs as per-level bests, and the running total goes
 * to the leaderboard through _GoogleService. The fields LevelCompleteDilogBox, IsPauseGame and the
 * sound flags are public statics, so other scripts can read and set them.
 */
using UnityEngine;

public class GameControler : MonoBehaviour {
	/// <summary>
	/// TimerShow shows the countdown in Timer, and S_TimerShow shows the elapsed time in S_Timer.
	/// </summary>
	public UILabel TimerShow,S_TimerShow;
	public UILabel LevelShow;
	/// <summary>
	/// Timer counts down from Timer_Target on timed levels, and S_Timer counts up from zero on
	/// every level. Timer_Target stays 0 on untimed levels, so Timer goes negative as soon as time
	/// runs.
	/// </summary>
	public static float Timer, S_Timer,Timer_Target;
	public static int StarCount, Score,StarValue,ScoreValue;
	/// <summary>
	/// The target fields are instance fields but the counters are static. Because of this, Start
	/// has to zero both sets before NumberOfBallGive fills in the targets.
	/// </summary>
	public int NumberofBallTarget;
	public int BallOne_target, BallTwo_target, BallThree_target,BallFour_target, BallFive_target, BallSix_target, EnamyBall_Target, Coin_target; //For Count target completion
	/// <summary>
	/// Each counter is compared for exact equality with its target, not with at-least. A counter
	/// that goes past its target therefore never satisfies GameCompleteLogic.
	/// </summary>
	public static int CountInterBall, Counter, BallOne_counter, BallTwo_counter, BallThree_counter, BallFour_counter,BallFive_counter,BallSix_counter, EnamyBall_Counter, Coin_Counter;
	/// <summary>
	/// LevelNumber picks the goals and decides whether the level is timed. The PlayerPrefs keys use
	/// LevelButtonsClick.CurrentLevel instead.
	/// </summary>
	public static int LevelNumber=1;

	public static bool LevelFailDilogBox = false; //For levelfail
	public static bool LevelCompleteDilogBox = false; // For LevelComplete
	public static bool IslevelCompleteSoundOn = false;
	public static bool IsLevelFailSoundOn = false;
	public static bool IsvalueSave=false;
	public static bool IsPauseGame=false;
	public static bool IsBlackDilogONOff=false;
	/// <summary>
	/// Static fields keep their values across scene loads, so every flag, counter and timer is
	/// reset here. The reset must come before NumberOfBallGive, which only writes the nonzero goals
	/// for a level and relies on everything else already being 0.
	/// </summary>
	void Start () {
		Screen.sleepTimeout = SleepTimeout.NeverSleep; //Device Sleeping mode off
	
		IsvalueSave = false;
		IsLevelFailSoundOn = false;
		IslevelCompleteSoundOn = false;
		Timer_Target = 0;

		IsBlackDilogONOff = false;

		StarCount = 0;
		Score = 0;
		NumberofBallTarget = 0;
		BallOne_target = 0;
		BallTwo_target = 0;
		BallThree_target = 0;
		BallFour_target = 0;
		BallFive_target = 0;
		BallSix_target = 0;
		EnamyBall_Target = 0;
		Coin_target = 0;
		
		Counter = 0;
		Timer = 0;
		S_Timer = 0;
		Coin_Counter =0;
		CountInterBall = 0;
		BallOne_counter = 0;
		BallTwo_counter = 0;
		BallThree_counter = 0;
		BallFour_counter = 0;
		BallFive_counter = 0;
		BallSix_counter = 0;
		EnamyBall_Counter = 0;
		// LevelNumber must be assigned before NumberOfBallGive runs, because that switch reads it.
		LevelNumber = LevelButtonsClick.Levelcount;

		LevelFailDilogBox = false;
		LevelCompleteDilogBox = false;
		IsPauseGame = false;
		NumberOfBallGive ();
		LevelShow.text = LevelNumber.ToString ();
	}
	
	void Update () {
		// Both clocks move only while the game is unpaused and Gameplay_Uimanager.IsTimerOn is
		// set. Pausing therefore freezes the countdown, the elapsed time, and the star and score
		// bands that depend on them.
		if (!IsPauseGame && Gameplay_Uimanager.IsTimerOn) {
			Timer -= Time.deltaTime;
			S_Timer += Time.deltaTime;
		}
		// The countdown label refreshes only while Timer is non-negative. On untimed levels Timer
		// starts at 0 and drops below it on the first tick, so the label keeps whatever was last
		// written.
		if (Timer >= 0) {
						GetTimeShow ();
				}
		
		
		GetScore_Timer ();
		TimerLevelFail ();
		// GameCompleteLogic sets IsPauseGame itself, and this guard then stops it from firing
		// again on later frames.
		if(!IsPauseGame){
		GameCompleteLogic ();
		}
		// Escape opens the pause state only after the game has started and while it is not already
		// paused. It sets the pause-button flag and the dark overlay flag together.
		if (Input.GetKeyDown (KeyCode.Escape) && (Gameplay_Uimanager.IsStartgame == true) && (!IsPauseGame)) {
						PauseButton_Scripts.IsPauseButton = true;
						IsPauseGame = true;
				
					
					IsBlackDilogONOff = true;
				}
	
	
	}
	public void TimerLevelFail(){
		// These 23 levels are exactly the ones where NumberOfBallGive sets Timer_Target, and the
		// same list appears again in GameCompleteLogic. All three places must change together.
		if (LevelNumber == 5 || LevelNumber == 8 || LevelNumber == 13 || LevelNumber == 15 || LevelNumber == 18 || LevelNumber == 21 || LevelNumber == 29 || LevelNumber == 35 || LevelNumber == 40 || LevelNumber == 44 || LevelNumber == 47 ||LevelNumber == 48 || LevelNumber == 49 || LevelNumber == 51 || LevelNumber == 55|| LevelNumber == 57|| LevelNumber == 58 || LevelNumber == 60 || LevelNumber == 62|| LevelNumber == 66 || LevelNumber == 69 || LevelNumber == 72 || LevelNumber == 74) {
						// On a timed level, the level fails once the countdown reaches zero. Every
						// other level fails once 600 seconds of elapsed time have passed. Either
						// way, only LevelFailDilogBox is raised here, and GameCompleteLogic acts
						// on it.
						if (Timer <= 0) {
								LevelFailDilogBox = true;
				
						}
				} else {
						if (S_Timer >= 600) {
								LevelFailDilogBox = true;
						}
				}
		

}
	public void GetScore_Timer(){
		// S Timer showing in minute and sec
		
		int minute = (int)S_Timer / 60;
		// The float is cast to int before dividing, which drops the fraction. For example, S_Timer
		// = 75.4 gives minute 1 and sec 15, which produces "01:15".
		int sec = (int)S_Timer - (minute * 60);
		string Stimer = string.Empty; 
		// Minutes and seconds below 10 get a leading zero, so the elapsed label always shows two
		// digits for each part.
		if (minute > 9) {
	
				if (sec > 9) {
			
						Stimer = minute + ":" + sec;
					} 
				
				else {
			
						Stimer = minute + ":0" + sec;
					}
		
		
			} 
		
		else {
		
				if (sec > 9) {
			
						Stimer = "0" + minute + ":" + sec;
					} else {
			
					
			
						Stimer = "0" + minute + ":0" + sec;
					}
		
			}

		S_TimerShow.text = Stimer;

	}
	public void GetTimeShow(){
		int minute = (int)Timer / 60;
		// For example, Timer = 65.7 gives minute 1 and sec 5. That takes the minute ≤ 9 branch
		// with sec ≤ 9, which produces "1:05".
		int sec = (int)Timer - (minute * 60);
		
		string timer2 = string.Empty; 
		if (minute > 9) {
				
				if (sec > 9) {
				
						timer2 = "0" + minute + ":" + sec;
					} 
				
				else {
				
						timer2 = "0" + minute + ":0" + sec;
					}
			
			
		} 
		
		else {
			
				if (sec > 9) {
				
						timer2 = minute + ":" + sec;
					}
				
				else {
				
						timer2 = minute + ":0" + sec;
					}
		
		
		
			}

		TimerShow.text = timer2;

					
	

	
	}
	public void GameCompleteLogic(){  // Level Complete Mission
		// Every counter must match its target exactly, including targets that are 0. Goals a level
		// does not use therefore need their counters to still be 0.
		if (NumberofBallTarget == CountInterBall && BallOne_target == BallOne_counter && BallTwo_target == BallTwo_counter && BallThree_target == BallThree_counter && BallFour_target == BallFour_counter
		    && BallFive_target == BallFive_counter && BallSix_target == BallSix_counter && EnamyBall_Target == EnamyBall_Counter &&  Coin_target == Coin_Counter) {
			// Timed levels earn stars from the time left on the countdown, and the others earn
			// stars from elapsed time. Both methods also store the best star count.
			if (LevelNumber == 5 || LevelNumber == 8 || LevelNumber == 13 || LevelNumber == 15 || LevelNumber == 18 || LevelNumber == 21 || LevelNumber == 29 || LevelNumber == 35 || LevelNumber == 40 || LevelNumber == 44 || LevelNumber == 47 ||LevelNumber == 48 || LevelNumber == 49 || LevelNumber == 51 || LevelNumber == 55|| LevelNumber == 57|| LevelNumber == 58 || LevelNumber == 60 || LevelNumber == 62|| LevelNumber == 66 || LevelNumber == 69 || LevelNumber == 72 || LevelNumber == 74) {
					//	Time Star
					StarCountShow();
				} else {
					//	Time Star
					TimerStarCount ();
				}
			// Pausing here freezes the clocks and, through the guard in Update, stops this method
			// from running again. That prevents a second score submission.
			IsPauseGame = true;

				//Score Count
			ScoreGet ();
			if(MainPageButtonsCall.isMusicOnOff){
				IslevelCompleteSoundOn = true;
			}
			IsvalueSave = true;
			LevelCompleteDilogBox = true;

			} // Complete Complete logic
			
	
		// A level fails if TimerLevelFail raised the flag, or if every ball and enemy goal is met
		// while the coin count still differs from its target. Clearing LevelFailDilogBox afterward
		// means this block runs only once per failure signal.
		if (LevelFailDilogBox || (NumberofBallTarget == CountInterBall && BallOne_target == BallOne_counter && BallTwo_target == BallTwo_counter && BallThree_target == BallThree_counter && BallFour_target == BallFour_counter
									  && BallFive_target == BallFive_counter && BallSix_target == BallSix_counter && EnamyBall_Target == EnamyBall_Counter && Coin_target != Coin_Counter)) {   
				IsPauseGame = true;
				LevelFail_BoxScripts._isLevelFail = true;
			if(MainPageButtonsCall.isMusicOnOff){
				IsLevelFailSoundOn = true;
			}
				LevelFailDilogBox = false;
			}


}

	/// <summary>
	/// For example, with Timer_Target = 60 the bands are: 3 stars for 40 ≤ Timer &lt; 60, 2 stars
	/// for 20 &lt; Timer &lt; 40, and 1 star for Timer ≤ 20. If Timer still equals Timer_Target, no
	/// branch matches and StarCount keeps its previous value.
	/// </summary>
	public void StarCountShow(){
		if(Timer<Timer_Target && Timer>=Timer_Target-(Timer_Target/3f)){
			
			StarCount = 3;		// Play time Star value send
			StarValue = StarCount;
			// PlayerPrefs.GetInt returns 0 for a missing key, so a level's first result is always
			// saved. After that, the stored value only goes up.
			int	storeStarValue = PlayerPrefs.GetInt ("starvalue" + LevelButtonsClick.CurrentLevel);	// Store star save highest value read
		
		
			if(storeStarValue < StarValue){
				PlayerPrefs.SetInt ("starvalue" + LevelButtonsClick.CurrentLevel, StarValue);// i wil save this star value agaian replac
				
			}

			}else if(Timer<=Timer_Target-(Timer_Target/3f) && Timer>(Timer_Target/3f)){
			StarCount = 2;      // Play time Star value send
			StarValue = StarCount;
			int	storeStarValue = PlayerPrefs.GetInt ("starvalue" + LevelButtonsClick.CurrentLevel);	// Store star save highest value read
						
						
			if(storeStarValue < StarValue){
				PlayerPrefs.SetInt ("starvalue" + LevelButtonsClick.CurrentLevel, StarValue);// i wil save this star value agaian replac
							
			}


		}else if(Timer<=(Timer_Target/3f)){
			StarCount = 1;		// Play time Star value send
			StarValue = StarCount;
			int	storeStarValue = PlayerPrefs.GetInt ("starvalue" + LevelButtonsClick.CurrentLevel);	// Store star save highest value read
						
						
			if(storeStarValue < StarValue){
				PlayerPrefs.SetInt ("starvalue" + LevelButtonsClick.CurrentLevel, StarValue);// i wil save this star value agaian replac
							
			}

			}


	}

	public void TimerStarCount(){ // Star based on timer
		// Timer Star
		if (S_Timer > 0 && S_Timer <= 40) {
			StarCount = 3;		// Play time Star value send
			StarValue = StarCount;
			int	storeStarValue = PlayerPrefs.GetInt ("starvalue" + LevelButtonsClick.CurrentLevel);	// Store star save highest value read
			
			
			if(storeStarValue < StarValue){
				PlayerPrefs.SetInt ("starvalue" + LevelButtonsClick.CurrentLevel, StarValue);// i wil save this star value agaian replac
				
			}
		} else if (S_Timer >= 40 && S_Timer < 80) {
			StarCount = 2;      // Play time Star value send
			StarValue = StarCount;
			int	storeStarValue = PlayerPrefs.GetInt ("starvalue" + LevelButtonsClick.CurrentLevel);	// Store star save highest value read
			
			
			if(storeStarValue < StarValue){
				PlayerPrefs.SetInt ("starvalue" + LevelButtonsClick.CurrentLevel, StarValue);// i wil save this star value agaian replac
				
			}
		} else if (S_Timer >= 80) {
			StarCount = 1;		// Play time Star value send
			StarValue = StarCount;
			int	storeStarValue = PlayerPrefs.GetInt ("starvalue" + LevelButtonsClick.CurrentLevel);	// Store star save highest value read
			
			
			if(storeStarValue < StarValue){
				PlayerPrefs.SetInt ("starvalue" + LevelButtonsClick.CurrentLevel, StarValue);// i wil save this star value agaian replac
				
			}
		}
		
	}

	public void ScoreGet(){ // Finally score

		// Score comes from elapsed time in bands of 300, 200, 100, 50 and 10 points, with each
		// upper bound inclusive. For example, S_Timer = 45 falls in the 40–60 band and gives 100.
		// If S_Timer is 0, Score keeps the 0 set in Start.
		if (S_Timer > 0 && S_Timer <= 20) {
			Score = 300;
		} else if (S_Timer > 20 && S_Timer <= 40) {
			Score = 200;
		} else if (S_Timer > 40 && S_Timer <= 60) {
			Score = 100;
		} else if (S_Timer > 60 && S_Timer <= 90) {
			Score = 50;
		} else if (S_Timer > 90 ) {
			Score = 10;
		}
		ScoreValue = Score;
		int temp = PlayerPrefs.GetInt ("SCore" + LevelButtonsClick.CurrentLevel);
		// TotalScore grows only by the improvement over this level's stored best. It therefore
		// stays equal to the sum of the per-level bests. For example, a previous best of 100 and a
		// new score of 200 store 200 and add 100 to the total.
		if (temp < ScoreValue) {
			
			PlayerPrefs.SetInt ("SCore" + LevelButtonsClick.CurrentLevel, ScoreValue);
			int totaltempScore=ScoreValue -temp;
			PlayerPrefs.SetInt("TotalScore",PlayerPrefs.GetInt("TotalScore")+totaltempScore);
			// The whole accumulated total is submitted, not this level's score, and only when the
			// level's best has improved.
			_GoogleService.SubmitScore(PlayerPrefs.GetInt("TotalScore"),"YOUR_LEADERBOARD_ID");


		}
	}
	public void NumberOfBallGive(){

		// Each case writes only the goals that level uses, and every other target keeps the 0 set
		// in Start. A LevelNumber with no case leaves all targets at 0.
		switch (LevelNumber)
		{
		// Level 1 needs three enemy-ball hits and nothing else. Because matches must be exact,
		// every other counter has to stay at zero.
		case 1:
			EnamyBall_Target=3;
				        break;
		case 2:
			NumberofBallTarget=1;
			            break;
		case 3:
			NumberofBallTarget=2;
			          break;
		case 4:
			EnamyBall_Target=1;
			NumberofBallTarget=1;
			break;
		// A timed level sets Timer_Target and copies it into Timer, so the countdown starts full.
		// StarCountShow then uses this same Timer_Target to split the remaining time into thirds.
		case 5:
			Timer_Target=60;
			Timer=Timer_Target;
			NumberofBallTarget=3;
			break;
		case 6:
				BallFour_target = 1;
				BallFive_target = 1;
				break;
		case 7:
			Coin_target=3;
			NumberofBallTarget=1;
			break;
		// Level 8 mixes a countdown, a coin goal and a general ball goal. If the balls are done
		// while the coin count differs, GameCompleteLogic treats it as a failure.
		case 8:
			Timer_Target=60;
			Timer=Timer_Target;
			Coin_target=4;  
			NumberofBallTarget=3;
			break;
		case 9:
			NumberofBallTarget=1;
			break;
		case 10:
			EnamyBall_Target=1;
			NumberofBallTarget=1;
			break;
		case 11:
			NumberofBallTarget=2;
			break;
		case 12:
			BallFive_target = 1;
			BallTwo_target = 1;
			BallFour_target = 1;
			break;
		case 13:
			Timer_Target=150;
			Timer=Timer_Target;
			BallFive_target = 1;
			NumberofBallTarget=2;
			break;
		case 14:
			BallFive_target = 1;
			BallFour_target = 1;
			BallThree_target = 1;
			BallTwo_target = 1;
			break;
		case 15:
			Timer_Target=80;
			Timer=Timer_Target;
			NumberofBallTarget=3;
			break;
		case 16:
			NumberofBallTarget=4;
			break;
		case 17:
			BallTwo_target = 2;
			BallOne_target=2;
			break;
		case 18:
			Timer_Target=80;
			Timer=Timer_Target;
			NumberofBallTarget=2;
			break;
		case 19:
			NumberofBallTarget=1;
			break;
		case 20:
			NumberofBallTarget=1;
			break;
		case 21:
			Timer_Target=60;
			Timer=Timer_Target;
			NumberofBallTarget=2;
			break;
		case 22:
			Coin_target=2;
			NumberofBallTarget=2;
			break;
		case 23:
			BallFive_target = 1;
			BallFour_target = 2;
			break;
		case 24:
			EnamyBall_Target=2;
			NumberofBallTarget=2;
			break;
		case 25:
			NumberofBallTarget=1;
			break;
		case 26:
			NumberofBallTarget=1;
			break;
		case 27:
			NumberofBallTarget=1;
			break;
		case 28:
			EnamyBall_Target=1;
			BallOne_target = 1;
			BallTwo_target = 1;
			break;
		case 29:
			Timer_Target=100;
			Timer=Timer_Target;
			NumberofBallTarget=1;
			break;
		case 30:
			Coin_target=2;
			EnamyBall_Target=2;
			NumberofBallTarget=2;
			break;
		case 31:
			BallFive_target = 1;
			BallFour_target = 1;
			BallOne_target=1;
			break;
		case 32:
			EnamyBall_Target=1;
			BallFive_target = 1;
			BallFour_target = 1;
			BallOne_target=1;
			BallTwo_target = 1;
			break;
		case 33:
			BallFive_target = 1;
			BallFour_target = 1;
			break;
		case 34:
			Coin_target=3;
			BallFour_target = 1;
			BallOne_target=1;
			BallTwo_target = 1;
			break;
		case 35:
			Timer_Target=40;
			Timer=Timer_Target;
			BallSix_target = 1;
			BallOne_target = 1;
			break;
		case 36:
			EnamyBall_Target=2;
			BallFour_target = 1;
			BallFive_target = 1;
			break;
		case 37:
			EnamyBall_Target=1;
			BallOne_target = 2;
			BallFive_target = 2;
			break;
		case 38:
			EnamyBall_Target=1;
			NumberofBallTarget=4;
			break;
		case 39:
			BallFive_target = 1;
			BallOne_target=1;
			BallTwo_target = 1;
			BallSix_target = 1;
			break;
		case 40:
			Timer_Target=60;
			Timer=Timer_Target;
			BallFive_target = 1;
			BallTwo_target = 1;
			BallFour_target = 1;
			EnamyBall_Target=2;
			break;
		case 41:
			EnamyBall_Target=2;
			NumberofBallTarget=4;
			break;
		case 42:
			BallTwo_target = 2;
			BallOne_target=2;
			EnamyBall_Target=1;
			break;
		case 43:
			NumberofBallTarget=1;
			break;
		case 44:
			Timer_Target=90;
			Timer=Timer_Target;
			EnamyBall_Target=3;
			NumberofBallTarget=5;
			break;
		case 45:
			EnamyBall_Target=4;
			break;
		case 46:
			EnamyBall_Target=2;
			NumberofBallTarget=1;
			break;
		case 47:
			Timer_Target=60;
			Timer=Timer_Target;
			Coin_target=4;
			EnamyBall_Target=2;
			NumberofBallTarget=2;
			break;
		case 48:
			Timer_Target=130;
			Timer=Timer_Target;
			Coin_target=6;
			NumberofBallTarget=1;
			break;
		case 49:
			Timer_Target=50;
			Timer=Timer_Target;
			EnamyBall_Target=2;
			NumberofBallTarget=2;
			break;
		case 50:
			Coin_target=2;
			NumberofBallTarget=3;
			break;
		case 51:
			Timer_Target=90;
			Timer=Timer_Target;
			Coin_target=6;
			NumberofBallTarget=3;
			EnamyBall_Target=2;
			break;
		case 52:
			NumberofBallTarget=3;
			break;
		case 53:
			EnamyBall_Target=2;
			BallOne_target=3;
			BallTwo_target = 2;
			break;
		case 54:
			Coin_target=3;
			EnamyBall_Target=1;
			NumberofBallTarget=3;
			break;
		case 55:
			Timer_Target=80;
			Timer=Timer_Target;
			EnamyBall_Target=1;
			NumberofBallTarget=3;
			break;
		case 56:
			EnamyBall_Target=3;
			BallFive_target = 1;
			BallOne_target = 1;
			BallFour_target = 1;
			break;
		case 57:
			Timer_Target=80;
			Timer=Timer_Target;
			EnamyBall_Target=2;
			BallOne_target = 1;
			BallFour_target = 1;
			break;
		case 58:
			Timer_Target=80;
			Timer=Timer_Target;
			NumberofBallTarget=6;
			break;
		case 59:
			EnamyBall_Target=1;
			BallFive_target = 1;
			BallOne_target = 1;
			BallThree_target = 1;
			break;
		case 60:
			Timer_Target=120;
			Timer=Timer_Target;
			EnamyBall_Target=1;
			BallFive_target = 1;
			BallFour_target = 2;
			break;
		case 61:
			NumberofBallTarget=3;
			EnamyBall_Target=1;
			break;
		case 62:
			Timer_Target=80;
			Timer=Timer_Target;
			BallOne_target = 1;
			BallTwo_target = 1;
			BallThree_target = 1;
			break;
		case 63:
			BallFour_target = 1;
			BallOne_target = 1;
			EnamyBall_Target=2;
			break;
		case 64:
			BallOne_target = 2;
			BallTwo_target = 2;
			break;
		case 65:
			BallOne_target = 2;
			BallFive_target = 2;
			break;
		case 66:
			Timer_Target=100;
			Timer=Timer_Target;
			BallTwo_target = 2;
			BallFour_target = 2;
			EnamyBall_Target=1;
			break;
		case 67:
			NumberofBallTarget=3;
			break;
		case 68:
			BallThree_target = 1;
			BallFive_target = 1;
			BallTwo_target = 1;
			EnamyBall_Target=1;
			Coin_target=3;
			break;
		case 69:
			Timer_Target=60;
			Timer=Timer_Target;
			NumberofBallTarget=3;
			Coin_target=3;
			break;
		case 70:
			BallFour_target = 2;
			BallTwo_target = 2;
			EnamyBall_Target=1;
			break;
		case 71:
			BallOne_target = 2;
			BallTwo_target = 2;
			EnamyBall_Target=1;
			break;
		case 72:
			Timer_Target=120;
			Timer=Timer_Target;
			BallTwo_target = 2;
			BallFour_target = 2;
			break;
		case 73:
			BallOne_target = 2;
			BallFive_target = 2;
			EnamyBall_Target=2;
			break;
		case 74:
			Timer_Target=100;
			Timer=Timer_Target;
			NumberofBallTarget=5;
			EnamyBall_Target=1;
			break;
		// Level 75 is the highest case. Any larger level number needs a new case here, and if it
		// is timed, it must also be added to both level lists.
		case 75:
			NumberofBallTarget=3;
			EnamyBall_Target=2;
			Coin_target=1;
			break;





		}
	}
}
