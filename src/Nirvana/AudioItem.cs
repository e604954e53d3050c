/*
 * A sound asset: one of its clips (picked at random) played with its volume, pitch and delay on a
 * source from the given pool. An item without clips plays silently for its delay.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Nirvana
{
    public sealed class AudioItem : ScriptableObject
    {
        [SerializeField]
        private AudioClip[] clips;

        [SerializeField]
        private float volume = 1f;

        [SerializeField]
        private float pitch = 1f;

        [SerializeField]
        private float delay;

        public float Delay
        {
            get { return delay; }
        }

        public void Reset()
        {
            clips = null;
            volume = 1f;
            pitch = 1f;
            delay = 0f;
        }

        public bool IsValid()
        {
            return ValidClips().Count > 0;
        }

        public IAudioController Play(AudioSourcePool pool)
        {
            List<AudioClip> valid = ValidClips();
            IAudioController controller = valid.Count == 0
                ? (IAudioController)new AudioDummyController(delay)
                : new AudioSingleController(pool, valid[Random.Range(0, valid.Count)], volume, pitch, delay);
            controller.Play();
            return controller;
        }

        private List<AudioClip> ValidClips()
        {
            List<AudioClip> valid = new List<AudioClip>();
            if (clips != null)
            {
                foreach (AudioClip clip in clips)
                {
                    if (clip != null)
                    {
                        valid.Add(clip);
                    }
                }
            }

            return valid;
        }
    }
}
