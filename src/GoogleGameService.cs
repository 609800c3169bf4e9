/*
 * Sets up Google Play Games on start, signs the local user in, and offers static helpers for
 * achievements and leaderboards. The object survives scene loads, and a static flag stops later
 * instances from signing in again. Each report passes an empty callback, so its result is not
 * acted on.
 */
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class GoogleGameService : MonoBehaviour
{


    public static bool isAuthenticated;

    void Awake()
    {
        DontDestroyOnLoad(gameObject);
    }

    void Start()
    {
        PlayGamesClientConfiguration config = new PlayGamesClientConfiguration.Builder().Build();

        // The configuration must be set before Activate, which makes Play Games the handler behind
        // the Social calls used below.
        PlayGamesPlatform.InitializeInstance(config);

        PlayGamesPlatform.DebugLogEnabled = true;

        PlayGamesPlatform.Activate();

        if (!isAuthenticated)
            SignIn();
    }

    public void SignIn()
    {
        Debug.Log("Login ............................");
        Social.localUser.Authenticate((bool success) =>
        {
            isAuthenticated = true;

        });
    }

    public static void UnlockAchievement(string id)
    {
        // A progress value of 100 reports the achievement as fully complete.
        Social.ReportProgress(id, 100, success => { });
    }

    public static void IncrementAchievement(string id, int stepsToIncrement)
    {
        PlayGamesPlatform.Instance.IncrementAchievement(id, stepsToIncrement, success => { });


    }

    public static void ShowAchievementsUI()
    {
        Social.ShowAchievementsUI();
    }

    public static void AddScoreToLeaderboard(string leaderboardId, long score)
    {
        Social.ReportScore(score, leaderboardId, success => { });
    }

    public static void ShowLeaderboardsUI()
    {

        PlayGamesPlatform.Instance.ShowLeaderboardUI("LEADERBOARD_ID_PLACEHOLDER");

    }
}
