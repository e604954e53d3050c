// Stand-in for Unity's audio types (engine API): clips keep their settings (and samples when created), sources their settings and play state; no sound is made.
using System;

namespace UnityEngine
{
    public partial class AudioClip : Object
    {
        public delegate void PCMReaderCallback(float[] data);
        public delegate void PCMSetPositionCallback(int position);
        public int samples { get; internal set; }
        public int channels { get; internal set; } = 1;
        public int frequency { get; internal set; } = 44100;
        public float length => frequency > 0 ? (float)samples / frequency : 0f;
        float[] m_Data;
        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            return new AudioClip { name = name, samples = lengthSamples, channels = channels, frequency = frequency, m_Data = new float[lengthSamples * channels] };
        }
        public bool GetData(float[] data, int offsetSamples)
        {
            if (m_Data == null) return false;
            int start = offsetSamples * channels;
            Array.Copy(m_Data, start, data, 0, Math.Max(0, Math.Min(data.Length, m_Data.Length - start)));
            return true;
        }
    }

    public partial class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public float pitch { get; set; } = 1f;
        public bool loop { get; set; }
        public bool mute { get; set; }
        public bool playOnAwake { get; set; } = true;
        public float time { get; set; }
        public bool isPlaying { get; private set; }
        public void Play() { isPlaying = clip != null; time = 0f; }
        public void Stop() { isPlaying = false; time = 0f; }
        public void Pause() { isPlaying = false; }
        public void UnPause() { isPlaying = clip != null; }
        /// <summary>
        /// PlayOneShot does nothing in this stub, whereas Unity plays the given clip once, scaled
        /// by volumeScale, without changing clip or isPlaying.
        /// </summary>
        public void PlayOneShot(AudioClip clip) { }
        public void PlayOneShot(AudioClip clip, float volumeScale) { }
    }

    public partial class AudioListener : Behaviour
    {
        public static float volume { get; set; } = 1f;
        public static bool pause { get; set; }
    }
}

namespace UnityEngine.Audio
{
    public partial class AudioMixer : Object { }
}
