/*
 * Drives MapVisibilityController and the obstacle pool through stepped frames, with the player
 * placed by hand. Planets fall and stars recycle only once GameParameter.IsPlay is set, and
 * PlanetsController draws its planets from a fixed pool of clones.
 */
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
        // Both stars move 0.03 toward the first star although one is 3 away and the other 4, so
        // each call steps a fixed distance rather than a share of the gap.
        Assert.Equal(3 - 0.03f, stars[1].transform.position.x, 5);
        Assert.Equal(-4 + 0.03f, stars[2].transform.position.y, 5);
    }

    [Fact]
    public void PlanetsAreDrawnAndStarsFallingBehindAreRecycledOnlyWhilePlaying()
    {
        Add<PlayerController>("Player", new Vector3(0, 10));
        var planet = Add<MapVisibilityController>("Planet", new Vector3(0, 20), "Planeta");
        var resized = Add<MapVisibilityController>("Star", new Vector3(0, 0), "Star");
        var deactivated = Add<MapVisibilityController>("Star", new Vector3(0, 0), "Star");
        Scene.Load(resized, "IsResize", true);
        Scene.Load(deactivated, "IsDeactivate", true);
        Scene.Step(0.5f);
        Assert.Equal(new[] { 20f, 0f, 0f }, new[] { planet, resized, deactivated }.Select(m => m.transform.position.y));

        GameParameter.IsPlay = true;
        Scene.Step(0.5f);
        // Over the 0.5-second step the planet falls PlanetMagneticForce times 0.5 below its start
        // at 20.
        Assert.Equal(20 - GameParameter.PlanetMagneticForce * 0.5f, planet.transform.position.y, 5);
        // The star behind the player returns 15 above it (10 + 15 = 25), at a random x no more
        // than 4 to either side, with a new scale.
        Assert.Equal(25f, resized.transform.position.y);
        Assert.InRange(resized.transform.position.x, -4f, 4f);
        Assert.NotEqual(1f, resized.transform.localScale.x);
        Assert.True(resized.gameObject.activeInHierarchy);
        // With IsDeactivate the star is switched off instead of recycled, and its scale stays
        // untouched.
        Assert.Equal(1f, deactivated.transform.localScale.x);
        Assert.False(deactivated.gameObject.activeInHierarchy);
    }

    [Fact]
    public void PoolFeedsObstaclesAboveThePlayerUntilItRunsOut()
    {
        Add<PlayerController>("Player", new Vector3(0, 10));
        var prefab = new GameObject("Planet") { tag = "Planeta" };
        prefab.SetActive(false);
        var pooler = Add<ObjectPooler>("Pool");
        Scene.Load(pooler, "_obstacles", new[] { prefab });
        Scene.Load(pooler, "_obstacleAmount", 3);
        Scene.Load(pooler, "_collectibleItems", new GameObject[0]);
        Scene.Load(pooler, "_backGrounds", new GameObject[0]);
        Add<PlanetsController>("Planets");
        Scene.Step(0.5f);
        // Clones of an inactive prefab start inactive, so all three exist but none is found by
        // tag.
        Assert.Equal(3, Scene.Objects.Count(o => o.name == "Planet(Clone)"));
        Assert.Empty(GameObject.FindGameObjectsWithTag("Planeta"));

        GameParameter.IsPlay = true;
        for (int i = 0; i < 12; i++)
            Scene.Step(0.5f);
        // After six seconds of play exactly one planet is active, 30 above the player at 10.
        Assert.Equal(40f, Assert.Single(GameObject.FindGameObjectsWithTag("Planeta")).transform.position.y);

        for (int i = 0; i < 2; i++)
            pooler.GetPooledObject(ObjectPooler.ObjectType.Obstacle).SetActive(true);
        // With all three clones active, the pool gives null instead of making a fourth.
        Assert.Null(pooler.GetPooledObject(ObjectPooler.ObjectType.Obstacle));
        for (int i = 0; i < 6; i++)
            Scene.Step(0.5f);
        // Six more steps still leave three clones, all active, so the pool never grows.
        Assert.Equal(3, Scene.Objects.Count(o => o.name == "Planet(Clone)"));
        Assert.Equal(3, GameObject.FindGameObjectsWithTag("Planeta").Length);
    }
}
