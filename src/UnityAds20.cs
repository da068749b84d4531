/*
 * Keeps the first instance across scenes; ShowRewardedAd plays the rewarded placement only when
 * Unity Ads reports it ready and otherwise does nothing, and the result callback only prints the
 * outcome.
 */
using UnityEngine;
using UnityEngine.Advertisements;

/// <summary>
/// Unity Ads' rewarded video, kept across scenes.
/// </summary>
public class UnityAds20 : MonoBehaviour {

	public static UnityAds20 _UnityAdInstance = null;
	public string rewardedPlacement = "rewardedVideo";

	void Start () {
		if (_UnityAdInstance) {
			DestroyImmediate (gameObject);
		} else {
			DontDestroyOnLoad (gameObject);
			_UnityAdInstance = this;
		}
	}

	public void ShowRewardedAd()
	{
		if (Advertisement.IsReady (rewardedPlacement)) {
			var options = new ShowOptions { resultCallback = HandleShowResult };
			Advertisement.Show (rewardedPlacement, options);
		}
	}

	void HandleShowResult(ShowResult result)
	{
		print ("rewarded video ended: " + result);
	}
}
