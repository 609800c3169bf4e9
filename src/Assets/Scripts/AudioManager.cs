/*
 * Gives each configured Sound its own AudioSource on Awake and exposes a chainable API. Find
 * stores the matching sound in a shared field, and the calls chained after it act on that
 * selection. Find must run before Play, IsMute, VolumeUp, VolumeDown or IsLoop, because those
 * methods read the last sound found.
 */
using System;
using UnityEngine;

namespace Assets.Scripts
{
    public class AudioManager : MonoBehaviour
    {
        /// <summary>
        /// Holds the result of the last Find; Array.Find leaves it null when no name matches.
        /// </summary>
        Sound _sound;
        public Sound[] Sounds;

        private void Awake()
        {
            foreach (var sound in Sounds)
            {
                sound.Source = gameObject.AddComponent<AudioSource>();
                sound.Source.clip = sound.AudioClip;
                sound.Source.volume = sound.Volume;
            }
        }

        public AudioManager Find(string soundName)
        {
            _sound = Array.Find(Sounds, sound => sound.Name == soundName);
            return this;
        }

        public AudioManager Play()
        {
            _sound.Source.Play();
            return this;
        }

        public AudioManager IsMute(bool isMute)
        {
            // Only a true argument changes anything; false keeps the current volume rather than
            // restoring an earlier one.
            if (isMute)
                _sound.Source.volume = 0;
            return this;

        }

        public AudioManager VolumeUp()
        {
            var volume = _sound.Source.volume;

            // Each call moves the volume by 0.001, so going from 0 to full volume takes about a
            // thousand calls, for example one per frame.
            if (volume < 1)
                volume += 0.001f;

            _sound.Source.volume = volume;

            return this;
        }

        public AudioManager VolumeDown()
        {
            var volume = _sound.Source.volume;

            if (volume > 0)
                volume -= 0.001f;

            _sound.Source.volume = volume;

            return this;
        }



        public void IsLoop(bool isLoop)
        {
            _sound.Source.loop = isLoop;


        }

        /// <summary>
        /// Zeroes the volume of every sound's own AudioSource, playing or not.
        /// </summary>
        public void Mute()
        {
            foreach (var sound in Sounds)
            {
                sound.Source.volume = 0;
            }
        }
    }
}
