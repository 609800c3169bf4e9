// The start: does the engine's part and no more. It builds in code the scene that the scripts look
// up, loads their serialized fields by name, presses PLAY, steps 20 seconds of frames while the
// player climbs, then reports the run and prints one line a job.
using System;
using System.Linq;
using Assets.Scripts;
using UnityEngine;
using UnityEngine.UI;

// The scene's objects hang under one inactive root, so every field is loaded before any Awake runs,
// as when the engine loads a scene file.
var root = new GameObject("Scene");
root.SetActive(false);

GameObject Make(string name, float y = 0, string tag = null)
{
    var gameObject = new GameObject(name) { tag = tag };
    gameObject.transform.position = new Vector3(0, y);
    gameObject.transform.SetParent(root.transform);
    return gameObject;
}

T Add<T>(GameObject gameObject, params (string field, object value)[] fields) where T : Component, new()
{
    var component = gameObject.AddComponent<T>();
    foreach (var (field, value) in fields)
        Scene.Load(component, field, value);
    return component;
}

// Prefabs are assets: kept inactive, outside the scene.
GameObject Prefab(string name, string tag, params (string, object)[] fields)
{
    var prefab = new GameObject(name) { tag = tag };
    prefab.SetActive(false);
    Add<MapVisibilityController>(prefab, fields);
    return prefab;
}

var player = Make("Player");
Add<PlayerController>(player);
var sprite = Add<SpriteRenderer>(player, ("color", new Color(0.9f, 0.5f, 0.1f)));
Add<ParticleController>(player);
var trail = Make("Trail");
trail.transform.SetParent(player.transform);
var particles = Add<ParticleSystem>(trail);
Add<ParticleColor>(trail);

var cameraObject = Make("Main Camera", 1.5f);
var camera = Add<Camera>(cameraObject);
Add<CameraController>(cameraObject, ("_player", player),
    ("DarkColor", new[] { new Color(0.05f, 0.05f, 0.2f), new Color(0.15f, 0.05f, 0.25f) }),
    ("LightColor", new[] { new Color(0.4f, 0.6f, 0.9f), new Color(0.7f, 0.5f, 0.9f) }));

var labels = new[] { "PlayButton", "PrivacyButton", "SwipeText" }.Select(n => Make(n)).ToArray();
foreach (var label in labels)
    Add<Text>(label);
Add<LanguageController>(Make("Menu"), ("_play", labels[0]), ("_privacy", labels[1]), ("_swipeText", labels[2]));

var audio = Add<AudioManager>(Make("AudioManager"), ("Sounds", new[]
{
    new Sound { Name = "Music", AudioClip = new AudioClip { name = "music" }, Volume = 0.5f },
    new Sound { Name = "Star", AudioClip = new AudioClip { name = "star" }, Volume = 0.8f }
}));

Add<GoogleGameService>(Make("GoogleGameService"));
Add<AchievementsController>(Make("AchievementsController"));
var level = Add<LevelController>(Make("LevelController"));
Add<PlanetsController>(Make("PlanetsController"));
Add<ObjectPooler>(Make("ObjectPooler"),
    ("_obstacles", new[] { Prefab("Planet", "Planeta") }), ("_obstacleAmount", 5),
    ("_collectibleItems", new[] { Prefab("Star", "Star", ("IsResize", true)) }), ("_collectibleItemAmount", 5),
    ("_backGrounds", new GameObject[0]), ("_backGroundAmount", 0));
var stars = new[] { 3f, 6f, 9f, 12f }.Select(y => Add<MapVisibilityController>(Make("Star", y, "Star"))).ToArray();

var icons = Add<IconPreview>(Make("IconPreview"), ("icons", new[] { new Sprite(), new Sprite() }));
var indicator = Add<IndicatorAnimation>(Make("Indicator"));
root.SetActive(true);

// The menu's PLAY button.
GameParameter.IsPlay = true;
audio.Find("Music").Play().IsLoop(true);

// The player's own part, which no script holds: it climbs 3 units a second and scores.
const float frame = 1 / 60f;
for (int i = 1; i <= 20 * 60; i++)
{
    player.transform.position = new Vector3(0, player.transform.position.y + 3 * frame);
    DataKeys.Score = i / 2;
    Scene.Step(frame);
}

GoogleGameService.AddScoreToLeaderboard("LEADERBOARD_ID_PLACEHOLDER", DataKeys.Score);
GoogleGameService.IncrementAchievement("ACHIEVEMENT_ID_PLACEHOLDER", 5);
GoogleGameService.ShowAchievementsUI();
GoogleGameService.ShowLeaderboardsUI();

var music = audio.Sounds[0].Source;
Console.WriteLine("Menu: " + string.Join(" | ", labels.Select(l => l.GetComponent<Text>().text)));
Console.WriteLine($"Difficulty: {level.DifficultyLevels.GetDifficultyLevel()} at score {DataKeys.Score}; PlanetSpeed {GameParameter.PlanetSpeed}, " +
    $"Acceleration {GameParameter.Acceleration}, PlanetMagneticForce {GameParameter.PlanetMagneticForce}");
Console.WriteLine($"Camera: y {cameraObject.transform.position.y:F2} for the player's {player.transform.position.y:F2}, background {camera.backgroundColor}");
Console.WriteLine($"Planets: {GameObject.FindGameObjectsWithTag("Planeta").Length} active from the pool of 5");
Console.WriteLine($"Stars recycled around the player at y {player.transform.position.y:F2}: " + string.Join(", ", stars.Select(s => s.transform.position.y.ToString("F2"))));
Console.WriteLine($"Sound: {music.clip.name} playing {music.isPlaying}, loop {music.loop}, volume {music.volume}");
Console.WriteLine("Icons: " + string.Join(", ", icons.icons.Select((s, i) => GameObject.Find("icon" + i)).Where(o => o?.GetComponent<Image>() != null).Select(o => o.name)));
Console.WriteLine($"Indicator: turned to {indicator.transform.eulerAngles.z:F1} degrees");
Console.WriteLine($"Particles: start colour {particles.main.startColor} for the sprite's {sprite.color}");
