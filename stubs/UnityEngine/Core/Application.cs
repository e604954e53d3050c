// Stand-in for Unity's Application (engine API): paths and values come from EngineHost settings; Quit/OpenURL only record.
using System;
using System.Globalization;

namespace UnityEngine
{
    /// <summary>
    /// Reads platform, path and identity values from EngineHost on every access, so they can be
    /// changed between calls; settings such as targetFrameRate are only stored.
    /// </summary>
    public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13, LinuxEditor = 16, WebGLPlayer = 17 }
    public enum NetworkReachability { NotReachable = 0, ReachableViaCarrierDataNetwork = 1, ReachableViaLocalAreaNetwork = 2 }
    public enum ThreadPriority { Low = 0, BelowNormal = 1, Normal = 2, High = 4 }
    public enum LogType { Error = 0, Assert = 1, Warning = 2, Log = 3, Exception = 4 }
    public enum SystemLanguage
    {
        Afrikaans, Arabic, Basque, Belarusian, Bulgarian, Catalan, Chinese, Czech, Danish, Dutch, English, Estonian, Faroese, Finnish, French, German, Greek, Hebrew, Hugarian,
        Icelandic, Indonesian, Italian, Japanese, Korean, Latvian, Lithuanian, Norwegian, Polish, Portuguese, Romanian, Russian, SerboCroatian, Slovak, Slovenian, Spanish, Swedish,
        Thai, Turkish, Ukrainian, Vietnamese, ChineseSimplified, ChineseTraditional, Unknown, Hungarian = Hugarian
    }

    public static partial class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public delegate void LowMemoryCallback();
        public delegate void AdvertisingIdentifierCallback(string advertisingId, bool trackingEnabled, string errorMsg);

        public static event LogCallback logMessageReceived;
        public static event LogCallback logMessageReceivedThreaded;
        public static event LowMemoryCallback lowMemory;

        internal static void RaiseThreaded(string condition, string stack, LogType type) { logMessageReceivedThreaded?.Invoke(condition, stack, type); }
        internal static void RaiseMain(string condition, string stack, LogType type) { logMessageReceived?.Invoke(condition, stack, type); }
        internal static void ClearEvents() { logMessageReceived = null; logMessageReceivedThreaded = null; lowMemory = null; }

        public static string persistentDataPath => EngineHost.PersistentDataPath;
        public static string streamingAssetsPath => EngineHost.StreamingAssetsPath;
        public static string dataPath => EngineHost.DataPath;
        public static string temporaryCachePath => EngineHost.TemporaryCachePath;
        public static RuntimePlatform platform => EngineHost.Platform;
        /// <summary>
        /// Always true here, whereas Unity reports false in the Editor outside Play mode.
        /// </summary>
        public static bool isPlaying => true;
        public static bool isEditor => platform == RuntimePlatform.WindowsEditor || platform == RuntimePlatform.OSXEditor || platform == RuntimePlatform.LinuxEditor;
        public static bool isMobilePlatform => platform == RuntimePlatform.Android || platform == RuntimePlatform.IPhonePlayer;
        public static string version => EngineHost.Version;
        public static string productName => EngineHost.ProductName;
        public static string companyName => EngineHost.CompanyName;
        public static string identifier => EngineHost.Identifier;
        public static string unityVersion => "2019.4.40f1";
        public static int targetFrameRate { get; set; } = -1;
        public static bool runInBackground { get; set; }
        public static ThreadPriority backgroundLoadingPriority { get; set; } = ThreadPriority.BelowNormal;
        public static NetworkReachability internetReachability => EngineHost.InternetReachability;
        [Obsolete] public static string loadedLevelName => SceneManagement.SceneManager.GetActiveScene().name;
        [Obsolete] public static int loadedLevel => SceneManagement.SceneManager.GetActiveScene().buildIndex;

        public static SystemLanguage systemLanguage
        {
            get
            {
                var c = CultureInfo.CurrentUICulture;
                // Unity reports the OS language across its whole enum, but this stub maps only
                // seven languages and returns English for every other culture, Unknown included.
                // For zh, a name containing Hant or ending in TW or HK gives ChineseTraditional,
                // so zh-Hant-TW and zh-HK are Traditional and zh-CN is Simplified.
                switch (c.TwoLetterISOLanguageName)
                {
                    case "zh": return c.Name.Contains("Hant") || c.Name.EndsWith("TW") || c.Name.EndsWith("HK") ? SystemLanguage.ChineseTraditional : SystemLanguage.ChineseSimplified;
                    case "ja": return SystemLanguage.Japanese;
                    case "ko": return SystemLanguage.Korean;
                    case "fr": return SystemLanguage.French;
                    case "de": return SystemLanguage.German;
                    case "es": return SystemLanguage.Spanish;
                    case "ru": return SystemLanguage.Russian;
                    default: return SystemLanguage.English;
                }
            }
        }

        public static void Quit() { EngineHost.QuitRequested = true; }
        public static void Quit(int exitCode) { EngineHost.ExitCode = exitCode; Quit(); }
        public static void OpenURL(string url) { EngineHost.OpenedUrls.Add(url); }
    }
}
