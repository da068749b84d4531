/*
 * Submits scores and opens leaderboards through Play Games. When the player is not signed in, each
 * method starts sign-in and, on success, calls itself again with the same arguments; a failed
 * sign-in drops the request.
 */
using UnityEngine;
using GooglePlayGames;

/// <summary>
/// Leaderboards through Google Play Games; each call signs in first when not signed in.
/// </summary>
public static class _GoogleService {

	public static void SubmitScore(int score, string leaderboardId)
	{
		if (!PlayGamesPlatform.Instance.IsAuthenticated ()) {
			PlayGamesPlatform.Instance.Authenticate ((bool success) => {
				if (success) {
					SubmitScore (score, leaderboardId);
				}
			});
			return;
		}
		PlayGamesPlatform.Instance.ReportScore (score, leaderboardId, (bool success) => {
			Debug.Log ("score submitted " + success);
		});
	}

	public static void ShowLeaderBoard(string leaderboardId)
	{
		if (!PlayGamesPlatform.Instance.IsAuthenticated ()) {
			PlayGamesPlatform.Instance.Authenticate ((bool success) => {
				if (success) {
					ShowLeaderBoard (leaderboardId);
				}
			});
			return;
		}
		PlayGamesPlatform.Instance.ShowLeaderboardUI (leaderboardId);
	}
}
