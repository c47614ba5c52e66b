// Stand-in for the Facebook SDK (Facebook.Unity): a plain sign-in stand-in, not Facebook. Init
// succeeds; login logs the one stand-in user in with the permissions asked; share, app request and app
// invite answer success through their callbacks; each call prints what it did.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Facebook.Unity
{
	public delegate void InitDelegate();

	public delegate void HideUnityDelegate(bool isUnityShown);

	public delegate void FacebookDelegate<T>(T result) where T : IResult;

	public interface IResult
	{
		string Error { get; }
		bool Cancelled { get; }
		string RawResult { get; }
	}

	public interface ILoginResult : IResult
	{
	}

	public interface IShareResult : IResult
	{
		string PostId { get; }
	}

	public interface IAppRequestResult : IResult
	{
	}

	public interface IAppInviteResult : IResult
	{
	}

	class Result : ILoginResult, IShareResult, IAppRequestResult, IAppInviteResult
	{
		/// <summary>
		/// Results here never carry an error or a cancel, unlike the SDK's, which report both.
		/// </summary>
		public string Error => null;
		public bool Cancelled => false;
		public string RawResult { get; set; }
		public string PostId { get; set; }
	}

	public class AccessToken
	{
		public static AccessToken CurrentAccessToken { get; internal set; }
		public string UserId { get; internal set; }
		public IEnumerable<string> Permissions { get; internal set; }
	}

	public static class FB
	{
		static int posts;

		public static bool IsInitialized { get; private set; }
		public static bool IsLoggedIn => AccessToken.CurrentAccessToken != null;

		public static void Init(InitDelegate onInitComplete, HideUnityDelegate onHideUnity)
		{
			IsInitialized = true;
			Debug.Log("facebook initialized");
			onInitComplete();
		}

		/// <summary>
		/// Empty in this stub; the SDK's call logs an app activation event.
		/// </summary>
		public static void ActivateApp()
		{
		}

		public static void LogInWithReadPermissions(IEnumerable<string> permissions, FacebookDelegate<ILoginResult> callback)
		{
			// Logs in at once as one fixed user, without the login dialog that the SDK shows.
			AccessToken.CurrentAccessToken = new AccessToken { UserId = "1000", Permissions = permissions };
			Debug.Log("facebook login " + string.Join(",", permissions));
			callback(new Result { RawResult = "login" });
		}

		public static void LogOut()
		{
			AccessToken.CurrentAccessToken = null;
			Debug.Log("facebook logout");
		}

		public static void FeedShare(string toId, Uri link, string linkName, string linkCaption, string linkDescription, Uri picture, string mediaSource, FacebookDelegate<IShareResult> callback)
		{
			Debug.Log("facebook share " + link);
			callback(new Result { RawResult = "shared " + link, PostId = "post" + ++posts });
		}

		public static void AppRequest(string message, IEnumerable<string> filters = null, FacebookDelegate<IAppRequestResult> callback = null)
		{
			Debug.Log("facebook app request: " + message);
			callback(new Result { RawResult = "request sent" });
		}

		public static class Mobile
		{
			public static void AppInvite(Uri appLinkUrl, Uri previewImageUrl, FacebookDelegate<IAppInviteResult> callback)
			{
				Debug.Log("facebook app invite " + appLinkUrl);
				callback(new Result { RawResult = "invite sent" });
			}
		}
	}
}
