using UnityEngine;
using GoogleMobileAds.Api;

/// <summary>
/// Interstitial ads, kept across scenes; nothing is shown once the no-ads product is owned.
/// </summary>
public class AdMobManager : MonoBehaviour {

	public static AdMobManager _AdMobInstance = null;
	public string interstitialId = "INTERSTITIAL_AD_UNIT_ID";
	InterstitialAd interstitial;

	void Start () {
		// A copy made when the first scene loads again destroys itself, as musicManager does.
		if (_AdMobInstance) {
			DestroyImmediate (gameObject);
		} else {
			DontDestroyOnLoad (gameObject);
			_AdMobInstance = this;
			RequestInterstitial ();
		}
	}

	void RequestInterstitial()
	{
		interstitial = new InterstitialAd (interstitialId);
		interstitial.LoadAd (new AdRequest ());
	}

	public void showInterstitial()
	{
		if (Purchaser.instance && Purchaser.instance.NoAdsOwned ()) {
			return;
		}
		if (interstitial.IsLoaded ()) {
			interstitial.Show ();
			RequestInterstitial ();
		}
	}
}
