// Stand-in for Unity's Microphone (engine API): one device that hears silence; the recording position follows Time.realtimeSinceStartup.
namespace UnityEngine
{
    public static partial class Microphone
    {
        static AudioClip s_Clip;
        static float s_Start;
        static bool s_Loop;

        /// <summary>
        /// The device list here is always one fixed name, whereas Unity returns the input devices
        /// present on the machine.
        /// </summary>
        public static string[] devices => new[] { "Stand-in Microphone" };

        public static AudioClip Start(string deviceName, bool loop, int lengthSec, int frequency)
        {
            s_Clip = AudioClip.Create("Microphone", lengthSec * frequency, 1, frequency, false);
            s_Start = Time.realtimeSinceStartup;
            s_Loop = loop;
            return s_Clip;
        }

        public static int GetPosition(string deviceName)
        {
            if (s_Clip == null) return 0;
            long n = Elapsed();
            return (int)(s_Loop ? n % s_Clip.samples : System.Math.Min(n, s_Clip.samples));
        }

        public static void End(string deviceName) { s_Clip = null; }

        static long Elapsed() { return (long)((Time.realtimeSinceStartup - s_Start) * s_Clip.frequency); }
    }
}
