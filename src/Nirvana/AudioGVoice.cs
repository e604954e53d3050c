/*
 * The voice-chat service of the game, here without its SDK: voices are recorded by AudioRecorder
 * and kept as files in AudioRecorder.VoicePath, named by file id; playing one checks it is there.
 * There is no speech recogniser, so SpeechToText reports failure. Callbacks get (ok, file id,
 * path or message).
 */
using System;
using System.IO;

namespace Nirvana
{
    public static class AudioGVoice
    {
        private static bool initialized;

        public static void InitFeesVoice(string appId, string appKey, string openId, string serverUrl = "", int mode = 0, Action<bool, string, string> complete = null)
        {
            initialized = !string.IsNullOrEmpty(appId) && !string.IsNullOrEmpty(openId);
            Call(complete, initialized, openId, initialized ? string.Empty : "app id and open id are needed");
        }

        public static void SpeechToText(string fileId, Action<bool, string, string> complete = null)
        {
            Call(complete, false, fileId, "no speech recogniser");
        }

        public static void StartRecorder()
        {
            StartRecorder2();
        }

        public static bool StartRecorder2()
        {
            return initialized && AudioRecorder.Start();
        }

        public static void StopRecorder(Action<bool, string, string> complete = null)
        {
            string path = AudioRecorder.Stop();
            bool ok = !string.IsNullOrEmpty(path);
            Call(complete, ok, ok ? Path.GetFileNameWithoutExtension(path) : string.Empty, ok ? path : "not recording");
        }

        public static void StartPlay(string fileId, Action<bool, string, string> complete = null)
        {
            string path = Path.Combine(AudioRecorder.VoicePath, fileId + ".wav");
            bool ok = File.Exists(path);
            Call(complete, ok, fileId, ok ? path : "no such voice");
        }

        public static void StopPlay()
        {
        }

        private static void Call(Action<bool, string, string> complete, bool ok, string fileId, string message)
        {
            if (complete != null)
            {
                complete(ok, fileId, message);
            }
        }
    }
}
