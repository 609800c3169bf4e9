// Stands in for the Google Play Games plug-in so the scripts run without it. Sign-in is not
// rebuilt: Authenticate always succeeds. What is reported is kept per id, and the UI calls write
// it with Debug.Log.
using System;
using System.Collections.Generic;
using System.Linq;
using GooglePlayGames.BasicApi;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames.BasicApi
{
    public class PlayGamesClientConfiguration
    {
        public class Builder
        {
            public PlayGamesClientConfiguration Build() => new PlayGamesClientConfiguration();
        }
    }
}

namespace GooglePlayGames
{
    public class PlayGamesPlatform : ISocialPlatform
    {
        public static bool DebugLogEnabled;
        public static PlayGamesPlatform Instance { get; private set; }

        public readonly Dictionary<string, double> Progress = new Dictionary<string, double>();
        public readonly Dictionary<string, int> Steps = new Dictionary<string, int>();
        public readonly Dictionary<string, long> Scores = new Dictionary<string, long>();

        public ILocalUser localUser { get; } = new LocalUser();

        public static void InitializeInstance(PlayGamesClientConfiguration configuration) => Instance = new PlayGamesPlatform();

        public static void Activate() => Social.Active = Instance;

        public void ReportProgress(string achievementID, double progress, Action<bool> callback)
        {
            Progress[achievementID] = progress;
            // The callback runs at once, before the call returns, while the plug-in reports its
            // results asynchronously.
            callback(true);
        }

        public void IncrementAchievement(string achievementID, int steps, Action<bool> callback)
        {
            Steps[achievementID] = Steps.GetValueOrDefault(achievementID) + steps;
            callback(true);
        }

        public void ReportScore(long score, string board, Action<bool> callback)
        {
            // Each report replaces the kept score, even a lower one, whereas a real leaderboard
            // keeps the player's best.
            Scores[board] = score;
            callback(true);
        }

        public void ShowAchievementsUI() =>
            Debug.Log("Achievements: " + string.Join(", ", Progress.Select(p => p.Key + " " + p.Value + "%")
                .Concat(Steps.Select(s => s.Key + " " + s.Value + " steps"))));

        public void ShowLeaderboardUI(string leaderboardId) =>
            Debug.Log("Leaderboard " + leaderboardId + ": " + Scores.GetValueOrDefault(leaderboardId));

        class LocalUser : ILocalUser
        {
            public bool authenticated { get; private set; }

            public void Authenticate(Action<bool> callback)
            {
                authenticated = true;
                callback(true);
            }
        }
    }
}
