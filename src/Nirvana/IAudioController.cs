/*
 * A sound that was started: play, stop, follow a position or transform, and count down to its end.
 */
using System.Collections;
using UnityEngine;

namespace Nirvana
{
    public interface IAudioController
    {
        bool IsPlaying { get; }

        float LeftTime { get; }

        IEnumerator WaitFinish();

        void Play();

        void Stop();

        void SetPosition(Vector3 position);

        void SetTransform(Transform transform);

        void Update();

        void FinshAudio();
    }
}
