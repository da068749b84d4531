namespace GooglePlayGames.BasicApi
{
	/// <summary>
	/// Leaderboard collections define certain groups of leaderboards.
	/// </summary>
	public enum LeaderboardCollection
	{
		/// <summary>
		/// The public leaderboards defined for the game.
		/// </summary>
		Public = 1,

		/// <summary>
		/// The leaderboards specific to the player's social circle.
		/// </summary>
		Social = 2
	}
}
