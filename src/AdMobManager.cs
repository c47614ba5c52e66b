using UnityEngine;
using GoogleMobileAds.Api;


/// <summary>
/// One AdMob object persists across scenes: the banner shows during play and hides on the level page,
/// and the popups' buttons show an interstitial.
/// </summary>
public class AdMobManager : MonoBehaviour {

	public static AdMobManager _AdMobInstance;

	public string bannerAdUnitId = "YOUR_BANNER_AD_UNIT_ID";
	public string interstitialAdUnitId = "YOUR_INTERSTITIAL_AD_UNIT_ID";

	BannerView bannerView;
	InterstitialAd interstitial;


	void Awake()
	{

		//***** This cause to run AdMob Only Once ********
		if (_AdMobInstance)
			DestroyImmediate (gameObject);
		else {
			DontDestroyOnLoad (gameObject);
			_AdMobInstance = this;

		}

	}


	void Start () {

		bannerView = new BannerView (bannerAdUnitId, AdSize.Banner, AdPosition.Bottom);
		bannerView.LoadAd (new AdRequest.Builder ().Build ());

		RequestInterstitial ();

	}

	// An interstitial shows once, so the next one is loaded right after it.
	void RequestInterstitial()
	{
		interstitial = new InterstitialAd (interstitialAdUnitId);
		interstitial.LoadAd (new AdRequest.Builder ().Build ());
	}


	public void showBannerAd()
	{
		bannerView.Show ();
	}

	public void hideBannerAd()
	{
		bannerView.Hide ();
	}

	public void showInterstitial()
	{
		if (interstitial.IsLoaded ()) {
			interstitial.Show ();
			RequestInterstitial ();
		}
	}

}
