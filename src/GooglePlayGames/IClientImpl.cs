/*
 * Platform hooks that build the native platform configuration and a token client, and fetch player
 * stats from a raw API client pointer, reporting a status code and the stats through a callback.
 */
namespace GooglePlayGames
{

    internal interface IClientImpl
    {
        GooglePlayGames.Native.PInvoke.PlatformConfiguration CreatePlatformConfiguration();

        TokenClient CreateTokenClient(string playerId, bool reset);

        void GetPlayerStats(System.IntPtr apiClientPtr,
            System.Action<GooglePlayGames.BasicApi.CommonStatusCodes,
            GooglePlayGames.BasicApi.PlayerStats> callback);
    }
}
