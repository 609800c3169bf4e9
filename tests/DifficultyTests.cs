using Assets.Scripts;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class DifficultyTests
{
    [Fact]
    public void TiersChangeAboveTheirUpperEdges()
    {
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
}
