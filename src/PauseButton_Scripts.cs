/*
 * Pause menu handlers that work only through static flags. Pausing requires that the game has
 * started and is not already paused. Home, Retry and Replay each require
 * Gameplay_Uimanager.isPouseclickOn, clear both GameControler flags, and leave code 1, 2 or 3 in
 * IsPauseClick_Get with IsPauseButtonSendBack raised.
 */
using UnityEngine;

public class PauseButton_Scripts : MonoBehaviour
{
		public static bool IsPauseButton;

		public static bool IsPauseButtonSendBack;

		public static int IsPauseClick_Get;

		// Use this for initialization
		void Start ()
		{
				IsPauseButton = false;

				IsPauseClick_Get = 0;

				IsPauseButtonSendBack = false;
		}


		public  void Pause_buttonsClick ()
		{
				if (Gameplay_Uimanager.IsStartgame && !GameControler.IsPauseGame) {
						// IsPauseButton marks the request, while the two GameControler flags set
						// the pause and backdrop state.
						IsPauseButton = true;	
						GameControler.IsPauseGame = true;
						GameControler.IsBlackDilogONOff = true;
				}			
		}

		public void Pause_HomeClick ()
		{
				if (Gameplay_Uimanager.isPouseclickOn) {	
						IsPauseButtonSendBack = true;
						IsPauseClick_Get = 1;
						GameControler.IsPauseGame = false;
						GameControler.IsBlackDilogONOff = false;
				}
		}

		public void Pause_RetryClick ()
		{
				if (Gameplay_Uimanager.isPouseclickOn) {
						IsPauseButtonSendBack = true;
						IsPauseClick_Get = 2;
						GameControler.IsPauseGame = false;
						GameControler.IsBlackDilogONOff = false;
				}	
		}

		public void Pause_Replay ()
		{
				if (Gameplay_Uimanager.isPouseclickOn) {	
						IsPauseButtonSendBack = true;
						IsPauseClick_Get = 3;
						GameControler.IsPauseGame = false;
						GameControler.IsBlackDilogONOff = false;
				}					
		}	
}
