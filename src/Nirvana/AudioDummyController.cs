/*
 * The controller of a sound that is not heard (no clip to play): it plays silently for its length,
 * so whoever waits on it still waits as long as the sound would last.
 */
using System.Collections;
using UnityEngine;

namespace Nirvana
{
    public sealed class AudioDummyController : IAudioController
    {
        private readonly float length;
        private float leftTime;
        private bool playing;

        public AudioDummyController(float length)
        {
            this.length = length;
        }

        public bool IsPlaying
        {
            get { return playing; }
        }

        public float LeftTime
        {
            get { return leftTime; }
        }

        public IEnumerator WaitFinish()
        {
            while (playing)
            {
                yield return null;
            }
        }

        public void Play()
        {
            playing = true;
            leftTime = length;
            if (leftTime <= 0f)
            {
                FinshAudio();
            }
        }

        public void Stop()
        {
            FinshAudio();
        }

        public void SetPosition(Vector3 position)
        {
        }

        public void SetTransform(Transform transform)
        {
        }

        public void Update()
        {
            if (!playing)
            {
                return;
            }

            leftTime -= Time.deltaTime;
            if (leftTime <= 0f)
            {
                FinshAudio();
            }
        }

        public void FinshAudio()
        {
            playing = false;
            leftTime = 0f;
        }
    }
}
