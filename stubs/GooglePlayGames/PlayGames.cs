// Stand-in for the Google Play Games plugin: sign-in answers yes, a reported score is kept as the
// board's best, and showing a board prints its id and best score. The other types are named by
// the plugin interface files in src/ and are empty.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace GooglePlayGames
{
	public class PlayGamesPlatform
	{
		public static PlayGamesPlatform Instance { get; private set; } = new PlayGamesPlatform();
		bool signedIn;
		readonly Dictionary<string, long> best = new Dictionary<string, long>();

		public bool IsAuthenticated() { return signedIn; }

		public void Authenticate(Action<bool> callback)
		{
			signedIn = true;
			Engine.Log("Play Games: signed in");
			callback(true);
		}

		public void ReportScore(long score, string board, Action<bool> callback)
		{
			if (!best.ContainsKey(board) || score > best[board]) best[board] = score;
			Engine.Log("Play Games: score " + score + " reported to " + board);
			callback(true);
		}

		public void ShowLeaderboardUI(string board)
		{
			Engine.Log("Play Games: leaderboard " + board + ", best " + (best.ContainsKey(board) ? best[board] : 0));
		}
	}
}

namespace GooglePlayGames.Native.PInvoke
{
	public class PlatformConfiguration { }
}

namespace GooglePlayGames.BasicApi
{
	public enum CommonStatusCodes { }
	public enum ResponseStatus { }
	public class PlayerStats { }
}

namespace GooglePlayGames.BasicApi.Events
{
	public interface IEvent { }
}

namespace GooglePlayGames.BasicApi.Multiplayer
{
	public class Invitation { }
	public class TurnBasedMatch { }
}

namespace GooglePlayGames.BasicApi.Nearby
{
	public class EndpointDetails { }
}

namespace GooglePlayGames.BasicApi.SavedGame
{
	public interface ISavedGameClient { }
}
