/*
 * Collects movement tuning values, advertising identifiers and runtime flags as mutable statics
 * that scripts share without creating an instance.
 */
using UnityEngine;


public static class GameParameter
{
    /// <summary>
    /// These are plain static fields rather than constants, so a value changed at runtime stays
    /// changed for the rest of the session.
    /// </summary>
    public static float Acceleration = 0.008f;
    public static float MagneticForce = 0.4f;
    public static float PlanetMagneticForce = 0.25f;
    public static float PlanetSpeed = 0.008f;
    public static bool PopUpStatus;

    public static string UnityAdsGameId = "UNITY_ADS_GAME_ID_PLACEHOLDER";
    public static string UnityAdsVideo = "video";
    public static string UnityAdsRewardedVideo = "rewardedVideo";
    public static bool RefreshGame;
    public static bool IsPlay;
  
}
