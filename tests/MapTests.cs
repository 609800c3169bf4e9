using System.Linq;
using UnityEngine;
using Xunit;

public class MapTests : SceneTest
{
    [Fact]
    public void NegativeMagnetStepsTheOtherStarsTowardThisOne()
    {
        Add<PlayerController>("Player");
        var stars = new[] { new Vector3(0, 0), new Vector3(3, 0), new Vector3(0, -4) }
            .Select(p => Add<MapVisibilityController>("Star", p, "Star")).ToArray();
        Scene.Step(0.5f);
        stars[0].NegativeMagnet();
        Assert.Equal(3 - 0.03f, stars[1].transform.position.x, 5);
        Assert.Equal(-4 + 0.03f, stars[2].transform.position.y, 5);
    }
}
