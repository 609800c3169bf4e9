/*
 * Checks how the score picks a difficulty tier and what LevelController sets from that tier. The
 * score goes into the static DataKeys.Score and the results land in GameParameter's statics, which
 * every test shares, so the assembly attribute turns off parallel runs.
 */
using Assets.Scripts;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class DifficultyTests : SceneTest
{
    [Fact]
    public void TiersChangeAboveTheirUpperEdges()
    {
        // Each pair sits on one side of a tier edge: 50 is still EasierThanEasy and 51 is Easy, so
        // each tier includes its upper score.
        var expected = new (int score, DifficultyLevelsType tier)[]
        {
            (50, DifficultyLevelsType.EasierThanEasy), (51, DifficultyLevelsType.Easy),
            (100, DifficultyLevelsType.Easy), (101, DifficultyLevelsType.Normal),
            (250, DifficultyLevelsType.Normal), (251, DifficultyLevelsType.Hard),
            (500, DifficultyLevelsType.Hard), (501, DifficultyLevelsType.HarderThanHard)
        };
        foreach (var (score, tier) in expected)
        {
            DataKeys.Score = score;
            Assert.Equal(tier, new DifficultyLevels().GetDifficultyLevel());
        }
    }

    [Fact]
    public void LevelControllerAppliesTheHardTier()
    {
        DataKeys.Score = 300;
        Add<LevelController>("Level");
        // One step gives the new controller its Start and a first Update before the values are
        // read.
        Scene.Step(0.1f);
        Assert.Equal(0.08f, GameParameter.PlanetSpeed);
        Assert.Equal(0.018f, GameParameter.Acceleration);
        Assert.Equal(0.35f, GameParameter.PlanetMagneticForce);

        // The next game starts from the start-up values, not this game's tier.
        Scene.Clear();
        DataKeys.Score = 0;
        Add<LevelController>("Level");
        Scene.Step(0.1f);
        Assert.Equal(0.008f, GameParameter.PlanetSpeed);
        Assert.Equal(0.25f, GameParameter.PlanetMagneticForce);
    }
}
