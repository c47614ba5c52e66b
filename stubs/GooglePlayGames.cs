// Stand-in for Google Play Games (GooglePlayGames.PlayGamesPlatform): a plain games service, not
// Google's. Authenticate signs the one stand-in user in; reports succeed while signed in; the
// leaderboard keeps the best score each board got, the achievements their progress; the show-UI calls
// print them.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
	public class PlayGamesPlatform : ISocialPlatform, ILocalUser
	{
		public static PlayGamesPlatform Instance { get; } = new PlayGamesPlatform();

		// The service keeps the boards and achievements; a run of the game signs in anew.
		readonly Dictionary<string, long> boards = new Dictionary<string, long>();
		readonly Dictionary<string, double> achievements = new Dictionary<string, double>();
		static bool signedIn;

		public ILocalUser localUser => this;
		public bool authenticated => signedIn;
		public string userName => "Player";

		public static PlayGamesPlatform Activate()
		{
			Social.Active = Instance;
			return Instance;
		}

		public void Authenticate(Action<bool> callback)
		{
			signedIn = true;
			Debug.Log("play games signed in as " + userName);
			callback(true);
		}

		public void ReportScore(long score, string board, Action<bool> callback)
		{
			if (authenticated)
				boards[board] = Math.Max(score, boards.GetValueOrDefault(board));
			callback(authenticated);
		}

		public void ReportProgress(string achievementID, double progress, Action<bool> callback)
		{
			if (authenticated)
				achievements[achievementID] = Math.Max(progress, achievements.GetValueOrDefault(achievementID));
			callback(authenticated);
		}

		public void IncrementAchievement(string achievementID, int steps, Action<bool> callback)
		{
			if (authenticated)
				achievements[achievementID] = achievements.GetValueOrDefault(achievementID) + steps;
			callback(authenticated);
		}

		public void ShowLeaderboardUI(string board) => Debug.Log("leaderboard " + board + ": " + boards.GetValueOrDefault(board));

		public void ShowAchievementsUI()
		{
			Debug.Log("achievements:");
			foreach (var a in achievements)
				Debug.Log(a.Key + " " + a.Value);
		}
	}
}
