/*
 * Static helpers that send scores and achievement progress to Google Play Games through Social and
 * PlayGamesPlatform, and open their screens. Each report's callback runs when the service answers
 * and writes the outcome into one of four static strings, which vGPGS_LoginScript's OnGUI shows in
 * debug mode; DebugRefresh sets them back to Not Used. isConnected reads the flag that
 * vGPGS_LoginScript's login callback sets.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using GooglePlayGames;
using UnityEngine.SceneManagement;


public class _GoogleService : MonoBehaviour {

	//set up debug strings
	public static string _scoreSubmit = "Not Used";
	public static string _unlockAch = "Not Used";
	public static string _showlockedAch = "Not Used";
	public static string _incAch = "Not Used";

	//Submit Score
	public static void SubmitScore(int Score,string LeaderBoardID){

		Social.ReportScore (Score,LeaderBoardID, (bool success) => {

			//set text for debug
			if (success)
			{
				_scoreSubmit = "Score Submit Successful "+Score;
			}
			else
			{
				_scoreSubmit = "Score Submit UnSuccessful :ERROR:";
			}
		});


	}

	//Unlock Achievement
	public static void UnlockAchievement(string AchievementID)
	{

		// Progress of 100.0 percent marks the achievement complete.
		Social.ReportProgress (AchievementID, 100.0, (bool success) =>
		{

			//set text for debug
			if (success)
			{
				_unlockAch = "Achievement UnLock Successful";
			}
			else
			{
				_unlockAch = "Achievement UnLock UnSuccessful";
			}

		});
	}

	//Show Locked Achievement    //Empty Visual Box
	public static void ShowLockedAchievement(string AchievementID)
	{
		// Reports 0 percent progress for the achievement; the outcome goes to _showlockedAch.
		Social.ReportProgress (AchievementID, 0, (bool success) =>
		{
		
			if (success)
			{
				_showlockedAch = "Show Locked Achievement Successful";
			}
			else
			{
				_showlockedAch = "Show Locked Achievement UnSuccessful";
			}

		});
	}

	//Incremental Achievement
	public static void IncrementalAchievement(int steps, string AchievementID)
	{
		// Adds steps to an incremental achievement's count through the Play Games instance; on
		// success the count is echoed in _incAch, e.g. steps 3 gives "Steps: 3".
		GooglePlayGames.PlayGamesPlatform.Instance.IncrementAchievement (AchievementID, steps, (bool success) => {

			//set text for debug
			if (success)
			{
				_incAch = "Incremental Achievement Successful. Steps: " +steps;
			}
			else
			{
				_incAch = "Incremental Achievement UnSuccessful :ERROR:";
			}
			
		});
	}


	//Show Leader Board
	public static void ShowLeaderBoard(string LeaderBoardID)
	{
		GooglePlayGames.PlayGamesPlatform.Instance.ShowLeaderboardUI (LeaderBoardID);

	}

	//Show Achievements
	public static void ShowAchievement()
	{
		Social.ShowAchievementsUI ();

	}

	//Check if Login is valid
	public static bool isConnected(){

		return vGPGS_LoginScript.isConnected;
	}

	//Refresh Debugs
	public static void DebugRefresh(){
		_scoreSubmit = "Not Used";
		_unlockAch = "Not Used";
		_showlockedAch = "Not Used";
		_incAch = "Not Used";
	}
}
