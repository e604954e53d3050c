/*
 * Records the microphone to a WAV file under persistentDataPath/Voice: Start begins (false when
 * there is no microphone or a recording runs), Stop ends it, writes the file and returns its path
 * ("" when nothing was recorded); the callback given to Start gets (ok, milliseconds, path).
 */
using System;
using System.IO;
using System.Text;
using UnityEngine;

namespace Nirvana
{
    /// <summary>
    /// Only one recording can run at a time, and the static clip doubles as the busy flag. Start
    /// fills clip and stores the callback. Stop reads the recorded frames out of clip and turns
    /// them into 16-bit PCM through ToWav. It writes the file, then clears both fields before
    /// calling back. StartRecorder and StopRecorder only forward to Start and Stop.
    /// </summary>
    public static class AudioRecorder
    {
        /// <summary>
        /// Sample rate asked of the microphone, in Hz. The file header uses clip.frequency, which
        /// is read back in Stop.
        /// </summary>
        private const int Frequency = 16000;
        /// <summary>
        /// Length of the non-looping buffer, so one take holds at most 60 seconds: 960000 samples
        /// per channel at 16000 Hz.
        /// </summary>
        private const int MaxSeconds = 60;

        private static AudioClip clip;
        private static Action<bool, int, string> callback;

        public static string VoicePath
        {
            get { return Path.Combine(Application.persistentDataPath, "Voice"); }
        }

        public static bool Start(Action<bool, int, string> complete = null)
        {
            // A non-null clip means a take is running, so a second Start is refused instead of
            // replacing it.
            if (clip != null || Microphone.devices.Length == 0)
            {
                return false;
            }

            // A null device name picks the default microphone. With loop set to false, the buffer
            // stops filling once it is full.
            clip = Microphone.Start(null, false, MaxSeconds, Frequency);
            callback = complete;
            return clip != null;
        }

        public static bool StartRecorder(Action<bool, int, string> complete = null)
        {
            return Start(complete);
        }

        public static string Stop()
        {
            if (clip == null)
            {
                return string.Empty;
            }

            // Read before End: the number of frames recorded so far. Only these are copied, not
            // the whole 60-second buffer.
            int samples = Microphone.GetPosition(null);
            Microphone.End(null);
            float[] data = new float[samples * clip.channels];
            clip.GetData(data, 0);
            Directory.CreateDirectory(VoicePath);
            string path = Path.Combine(VoicePath, DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".wav");
            File.WriteAllBytes(path, ToWav(data, clip.channels, clip.frequency));

            Action<bool, int, string> complete = callback;
            // The long intermediate keeps the product from overflowing. For example, 32000 samples
            // at 16000 Hz give 2000 ms.
            int milliseconds = (int)(samples * 1000L / clip.frequency);
            clip = null;
            // Both fields are cleared before the callback runs, so the callback may start a new
            // recording.
            callback = null;
            if (complete != null)
            {
                complete(true, milliseconds, path);
            }

            return path;
        }

        public static void StopRecorder()
        {
            Stop();
        }

        /// <summary>
        /// Writes a 44-byte header, then two bytes per sample. For example, 1 channel at 16000 Hz
        /// gives a byte rate of 32000 and a block align of 2.
        /// </summary>
        private static byte[] ToWav(float[] data, int channels, int frequency)
        {
            MemoryStream stream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(stream);
            writer.Write(Encoding.ASCII.GetBytes("RIFF"));
            // The RIFF chunk size is the file length minus 8: the 36 header bytes after this field
            // plus the sample bytes.
            writer.Write(36 + data.Length * 2);
            writer.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
            writer.Write(16);
            writer.Write((short)1);
            writer.Write((short)channels);
            writer.Write(frequency);
            writer.Write(frequency * channels * 2);
            writer.Write((short)(channels * 2));
            writer.Write((short)16);
            writer.Write(Encoding.ASCII.GetBytes("data"));
            writer.Write(data.Length * 2);
            foreach (float sample in data)
            {
                // Clamping to [-1, 1] keeps the scaled value inside the short range. For example,
                // 0.5 becomes 16383.
                writer.Write((short)(Mathf.Clamp(sample, -1f, 1f) * short.MaxValue));
            }

            writer.Flush();
            return stream.ToArray();
        }
    }
}
