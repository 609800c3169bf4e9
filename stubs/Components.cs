// Stands in for the Unity engine so the game's scripts run without it: the components and assets
// the scripts use, which hold their values; nothing is drawn or heard.
namespace UnityEngine
{
    public enum CameraClearFlags
    {
        SolidColor
    }

    public class Camera : Component
    {
        public CameraClearFlags clearFlags;
        public Color backgroundColor;
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Component
    {
        public AudioClip clip;
        public float volume = 1;
        public bool loop;
        public bool isPlaying { get; private set; }

        public void Play() => isPlaying = true;
    }

    public class ParticleSystem : Component
    {
        Color _startColor;

        public MainModule main => new MainModule(this);

        /// <summary>
        /// A view of the system: what is set through a copy is set on the system.
        /// </summary>
        public struct MainModule
        {
            readonly ParticleSystem _system;

            internal MainModule(ParticleSystem system)
            {
                _system = system;
            }

            public Color startColor
            {
                get { return _system._startColor; }
                set { _system._startColor = value; }
            }
        }
    }

    public class Sprite : Object
    {
    }

    public class SpriteRenderer : Component
    {
        public Color color = new Color(1, 1, 1);
    }

    public class RectTransform : Component
    {
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }

    public class Image : Component
    {
        public Sprite sprite;
    }
}

namespace UnityEngine.Advertisements
{
    /// <summary>
    /// Ads are not rebuilt; this type only lets AdsManager's using compile.
    /// </summary>
    public static class Advertisement
    {
    }
}
