// Stand-in for the Google Mobile Ads (AdMob) plugin: an interstitial's load fills at once, and
// Show prints and empties it. The other types are named by src/GoogleMobileAds and are empty.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
	public class AdRequest { }
	public class AdSize { }
	public enum AdPosition { }
	public class AdFailedToLoadEventArgs : EventArgs { }
	public class CustomNativeEventArgs : EventArgs { }

	public class InterstitialAd
	{
		readonly string adUnitId;
		bool loaded;

		public InterstitialAd(string adUnitId) { this.adUnitId = adUnitId; }
		public void LoadAd(AdRequest request) { loaded = true; }
		public bool IsLoaded() { return loaded; }

		public void Show()
		{
			if (!loaded) return;
			loaded = false;
			Engine.Log("AdMob: interstitial shown (" + adUnitId + ")");
		}
	}
}
