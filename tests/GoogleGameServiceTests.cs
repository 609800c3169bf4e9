using GooglePlayGames;
using UnityEngine;
using Xunit;

public class GoogleGameServiceTests : SceneTest
{
    [Fact]
    public void SignsInOnceUnlocksAbove100AndKeepsTheScore()
    {
        // The flag is static and outlives earlier tests, so it is reset first.
        GoogleGameService.isAuthenticated = false;
        Add<GoogleGameService>("Services");
        Add<AchievementsController>("Achievements");
        DataKeys.Score = 100;
        Scene.Step(0.1f);
        Assert.True(GoogleGameService.isAuthenticated);
        Assert.True(Social.localUser.authenticated);
        Assert.Empty(PlayGamesPlatform.Instance.Progress);

        DataKeys.Score = 101;
        Scene.Step(0.1f);
        Assert.Equal(100, PlayGamesPlatform.Instance.Progress["ACHIEVEMENT_ID_PLACEHOLDER"]);
        GoogleGameService.AddScoreToLeaderboard("board", 101);
        Assert.Equal(101, PlayGamesPlatform.Instance.Scores["board"]);

        Add<GoogleGameService>("Services again");
        Scene.Step(0.1f);
        Assert.False(Social.localUser.authenticated);
    }
}
