/*
 * Unit tests that build small scenes, advance them with Scene.Step and check what each view
 * component does to its own object, its children or its sounds. Each test starts from the cleared,
 * non-playing scene that SceneTest sets up.
 */
using System.Linq;
using Assets.Scripts;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ViewTests : SceneTest
{
    [Fact]
    public void CameraFollowsThePlayerDownToALimitAndBlendsDarkIntoLight()
    {
        var player = Add<PlayerController>("Player").gameObject;
        var camera = Add<Camera>("Camera");
        var controller = camera.gameObject.AddComponent<CameraController>();
        controller._player = player;
        controller.DarkColor = new[] { new Color(0.2f, 0, 0), new Color(0.2f, 0, 0.4f) };
        controller.LightColor = new[] { new Color(1, 1, 1), new Color(1, 1, 0.6f) };
        Scene.Step(0.1f);
        player.transform.position = new Vector3(0, 10);
        Scene.Step(0.1f);
        // With the player at y 10 the camera sits at 11.5; after the player drops to -2 the camera
        // is still expected at 11.5.
        Assert.Equal(11.5f, camera.transform.position.y);
        player.transform.position = new Vector3(0, -2);
        Scene.Step(0.1f);
        Assert.Equal(11.5f, camera.transform.position.y);

        Scene.Step(5f);
        // PingPong over Duration, divided by Duration, gives a factor between 0 and 1; with two
        // dark and two light colours there are four possible blends, and the background must equal
        // one of them.
        var t = Mathf.PingPong(Time.time, controller.Duration) / controller.Duration;
        var blends = controller.DarkColor.SelectMany(d => controller.LightColor.Select(l => Color.Lerp(d, l, t)));
        Assert.Contains(camera.backgroundColor, blends);
    }

    [Fact]
    public void AudioManagerActsOnTheSoundFound()
    {
        var holder = new GameObject("Audio");
        // The holder stays inactive while Sounds is assigned, so activating it afterwards runs the
        // component's setup with the sounds in place.
        holder.SetActive(false);
        var audio = holder.AddComponent<AudioManager>();
        audio.Sounds = new[] { new Sound { Name = "Music", Volume = 0.5f }, new Sound { Name = "Hit", Volume = 0.5f } };
        holder.SetActive(true);
        var source = audio.Sounds[1].Source;

        audio.Find("Hit").Play().VolumeUp();
        Assert.True(source.isPlaying);
        Assert.False(audio.Sounds[0].Source.isPlaying);
        // One VolumeUp raises 0.5 to 0.501, and VolumeDown brings it back, compared to five
        // decimals.
        Assert.Equal(0.501f, source.volume, 5);
        audio.VolumeDown();
        Assert.Equal(0.5f, source.volume, 5);
        audio.IsMute(true).IsLoop(true);
        Assert.Equal(0f, source.volume);
        Assert.True(source.loop);

        var music = audio.Sounds[0].Source;
        audio.Find("Music").Play();
        audio.Mute();
        // Mute keeps the same AudioSource and only sets its volume to zero.
        Assert.Same(music, audio.Sounds[0].Source);
        Assert.Equal(0f, music.volume);
    }

    [Fact]
    public void IconPreviewMakesAnImageChildPerSprite()
    {
        var holder = new GameObject("Icons");
        holder.SetActive(false);
        var preview = holder.AddComponent<IconPreview>();
        preview.icons = new[] { new Sprite(), new Sprite() };
        holder.SetActive(true);
        for (int i = 0; i < 2; i++)
        {
            // Children are looked up by the names icon0 and icon1.
            var icon = GameObject.Find("icon" + i);
            Assert.Same(holder.transform, icon.transform.parent);
            Assert.Same(preview.icons[i], icon.GetComponent<Image>().sprite);
        }
    }

    [Fact]
    public void IndicatorTurns600DegreesASecond()
    {
        var indicator = Add<IndicatorAnimation>("Indicator");
        Scene.Step(0.1f);
        // 600 degrees a second for 0.1 s gives 60 degrees about z.
        Assert.Equal(60f, indicator.transform.eulerAngles.z, 3);
    }

    [Fact]
    public void ParticlesTakeTheSpriteColour()
    {
        var sprite = Add<SpriteRenderer>("Ship");
        sprite.gameObject.AddComponent<ParticleController>();
        var trail = Add<ParticleSystem>("Trail");
        trail.transform.SetParent(sprite.transform);
        trail.gameObject.AddComponent<ParticleColor>();
        Scene.Step(0.1f);
        sprite.color = new Color(0.3f, 0.6f, 0.9f);
        Scene.Step(0.1f);
        // The colour set after the first step must reach the trail after the second.
        Assert.Equal(sprite.color, trail.main.startColor);
    }
}
