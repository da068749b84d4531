/// <summary>
/// Holds the Play Games id string used for the game's leaderboard.
/// </summary>
public static class GPGSIds
{
    public const string leaderboard_stickman_heroes_soccer_game = "LEADERBOARD_ID_PLACEHOLDER"; //leaderboard_stickman_heroes_soccer_game
}
