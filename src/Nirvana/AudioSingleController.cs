/*
 * Plays one clip on an AudioSource taken from a pool, after a delay, at a fixed position or
 * following a transform; the source goes back to the pool when the clip ends or is stopped.
 */
using System.Collections;
using UnityEngine;

namespace Nirvana
{
    /// <summary>
    /// All state hangs on source, which is non-null exactly while a pooled AudioSource is held, and
    /// that is what IsPlaying reports. Play takes a source and sets it up. Update must run each
    /// frame, since it counts down the delay and the remaining time with Time.deltaTime. FinshAudio
    /// hands the source back to the pool. Position comes from follow when that is set, otherwise
    /// from position, and either may be set before Play.
    /// </summary>
    public sealed class AudioSingleController : IAudioController
    {
        private readonly AudioSourcePool pool;
        private readonly AudioClip clip;
        private readonly float volume;
        private readonly float pitch;
        private readonly float delay;
        private AudioSource source;
        private Transform follow;
        private Vector3 position;
        /// <summary>
        /// Seconds until the clip starts. While this is positive, the source stays silent and
        /// Update starts it.
        /// </summary>
        private float delayLeft;
        /// <summary>
        /// Seconds until the source is freed, counting both the delay and the pitch-scaled clip
        /// length.
        /// </summary>
        private float leftTime;

        public AudioSingleController(AudioSourcePool pool, AudioClip clip, float volume, float pitch, float delay)
        {
            this.pool = pool;
            this.clip = clip;
            this.volume = volume;
            this.pitch = pitch;
            this.delay = delay;
        }

        public bool IsPlaying
        {
            get { return source != null; }
        }

        public float LeftTime
        {
            get { return leftTime; }
        }

        public IEnumerator WaitFinish()
        {
            while (IsPlaying)
            {
                yield return null;
            }
        }

        public void Play()
        {
            // A second Play while a source is held does nothing, so one controller never holds two
            // pooled sources.
            if (source != null)
            {
                return;
            }

            source = pool.Alloc();
            source.clip = clip;
            source.volume = volume;
            source.pitch = pitch;
            source.transform.position = follow != null ? follow.position : position;
            delayLeft = delay;
            // Play time shrinks as pitch grows. For example, a 2 s clip at pitch 2 with a 0.5 s
            // delay gives 1.5 s. The 0.01 floor keeps pitch 0 from dividing by zero.
            leftTime = delay + clip.length / Mathf.Max(0.01f, Mathf.Abs(pitch));
            if (delayLeft <= 0f)
            {
                source.Play();
            }
        }

        public void Stop()
        {
            FinshAudio();
        }

        public void SetPosition(Vector3 position)
        {
            this.position = position;
            // Setting a fixed position drops any transform being followed.
            follow = null;
            if (source != null)
            {
                source.transform.position = position;
            }
        }

        public void SetTransform(Transform transform)
        {
            // Only stored here. Update moves the source to this transform each frame, and Play
            // starts there.
            follow = transform;
        }

        public void Update()
        {
            if (source == null)
            {
                return;
            }

            if (follow != null)
            {
                source.transform.position = follow.position;
            }

            if (delayLeft > 0f)
            {
                delayLeft -= Time.deltaTime;
                if (delayLeft <= 0f)
                {
                    source.Play();
                }
            }

            // The remaining time also counts down during the delay, because leftTime includes the
            // delay.
            leftTime -= Time.deltaTime;
            if (leftTime <= 0f)
            {
                FinshAudio();
            }
        }

        public void FinshAudio()
        {
            if (source != null)
            {
                // The pool stops the source. Nulling it makes IsPlaying false, which ends
                // WaitFinish.
                pool.Free(source);
                source = null;
            }

            leftTime = 0f;
        }
    }
}
