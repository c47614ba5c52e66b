// Stand-in for Unity Ads (UnityEngine.Advertisements): a plain ad service, not Unity's. Initialize
// starts it; an ad is ready once it has started; Show plays at once and answers Finished, unless a
// test's own call has set the next answer.
using System;
using UnityEngine;

namespace UnityEngine.Advertisements
{
	public enum ShowResult
	{
		Failed,
		Skipped,
		Finished
	}

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement
	{
		/// <summary>The answer of the next ad shown; only a test sets it.</summary>
		public static ShowResult nextResult = ShowResult.Finished;

		public static bool isSupported => true;
		public static bool isInitialized { get; private set; }

		public static void Initialize(string gameId, bool testMode) => isInitialized = true;

		public static bool IsReady(string placementId = null) => isInitialized;

		public static void Show(string placementId = null, ShowOptions options = null)
		{
			var result = nextResult;
			nextResult = ShowResult.Finished;
			Debug.Log("unity ad " + (placementId ?? "video") + " played: " + result);
			options?.resultCallback?.Invoke(result);
		}
	}
}
