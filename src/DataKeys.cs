/*
 * Holds PlayerPrefs key names alongside game state that scripts share through static fields, such
 * as the score read by the difficulty and achievement code.
 */
using UnityEngine;

public static class DataKeys
{
    public static readonly string ScoreKey = "Score";
    public static readonly string DiamondKey = "Diamond";
    public static readonly string TimeKey = "Time";
    public static readonly string BestScoreKey = "BestScoreKey";
    public static readonly string SecondsInApplicationKey = "SecondsInApplicationKey";
    public static int Score;
    public static int BestScore;
    public static int Diamond;
    public static float SecondsInGame;
    /// <summary>
    /// Read once, when the class is first initialised; the value is 0 if nothing was ever saved.
    /// </summary>
    public static float SecondsInApplication = PlayerPrefs.GetFloat(SecondsInApplicationKey);
    public static bool MagneticForceCount = false;
    public static bool Power2xCount = false;

}
