/*
 * Result of a stats load that gives the loaded PlayerStats on top of its Status.
 */
using Com.Google.Android.Gms.Common.Api;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Com.Google.Android.Gms.Games.Stats
{
    public interface Stats_LoadPlayerStatsResult : Result
    {
        PlayerStats getPlayerStats();
    }
}
