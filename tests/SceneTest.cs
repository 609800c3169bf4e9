using UnityEngine;

/// <summary>
/// Each test begins with an empty scene, not playing.
/// </summary>
public abstract class SceneTest
{
    protected SceneTest()
    {
        Scene.Clear();
        GameParameter.IsPlay = false;
    }

    protected static T Add<T>(string name, Vector3 position = default, string tag = null) where T : Component, new()
    {
        var gameObject = new GameObject(name) { tag = tag };
        gameObject.transform.position = position;
        return gameObject.AddComponent<T>();
    }
}
