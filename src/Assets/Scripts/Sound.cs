using UnityEngine;

namespace Assets.Scripts
{
    /// <summary>
    /// One of AudioManager's sounds; Source is made for it when AudioManager wakes.
    /// </summary>
    [System.Serializable]
    public class Sound
    {
        public string Name;
        public AudioClip AudioClip;
        public float Volume;
        public AudioSource Source;
    }
}
