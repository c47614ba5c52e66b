// Stand-in for Google Mobile Ads (GoogleMobileAds.Api): a plain ad service, not Google's. The banner
// shows and hides, the interstitial loads and shows once; each prints what it did.
using UnityEngine;

namespace GoogleMobileAds.Api
{
	public enum AdPosition
	{
		Bottom
	}

	public class AdSize
	{
		public static readonly AdSize Banner = new AdSize();
	}

	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build() => new AdRequest();
		}
	}

	public class BannerView
	{
		public BannerView(string adUnitId, AdSize adSize, AdPosition position)
		{
		}

		public void LoadAd(AdRequest request)
		{
		}

		public void Show() => Debug.Log("admob banner shows");

		public void Hide() => Debug.Log("admob banner hides");
	}

	public class InterstitialAd
	{
		bool loaded;

		public InterstitialAd(string adUnitId)
		{
		}

		public void LoadAd(AdRequest request) => loaded = true;

		public bool IsLoaded() => loaded;

		public void Show()
		{
			Debug.Log("admob interstitial shows");
			loaded = false;
		}
	}
}
