// Stand-in for Unity's Screen and SystemInfo (engine API): sizes are host settings; system values come from this machine.
using System;
using System.Runtime.InteropServices;

namespace UnityEngine
{
    public enum ScreenOrientation { Unknown = 0, Portrait = 1, PortraitUpsideDown = 2, LandscapeLeft = 3, LandscapeRight = 4, AutoRotation = 5, Landscape = 3 }
    public enum DeviceType { Unknown = 0, Handheld = 1, Console = 2, Desktop = 3 }

    public partial struct Resolution
    {
        public int width { get; set; }
        public int height { get; set; }
        public int refreshRate { get; set; }
        public override string ToString() { return width + " x " + height + " @ " + refreshRate + "Hz"; }
    }

    public sealed partial class Screen
    {
        public static int width => EngineHost.ScreenWidth;
        public static int height => EngineHost.ScreenHeight;
        /// <summary>
        /// Fixed at 96 in this stub, whereas Unity reports the display's actual DPI, or 0 when it
        /// cannot tell.
        /// </summary>
        public static float dpi => 96f;
        public static bool fullScreen { get; set; }
        public static int sleepTimeout { get; set; } = -2;
        public static ScreenOrientation orientation { get; set; } = ScreenOrientation.LandscapeLeft;
        public static Resolution currentResolution => new Resolution { width = width, height = height, refreshRate = 60 };
        public static void SetResolution(int width, int height, bool fullscreen) { SetResolution(width, height, fullscreen, 0); }
        /// <summary>
        /// Size and fullscreen change here at once, and preferredRefreshRate is ignored; Unity
        /// applies a resolution switch only after the current frame ends.
        /// </summary>
        public static void SetResolution(int width, int height, bool fullscreen, int preferredRefreshRate)
        {
            EngineHost.ScreenWidth = width; EngineHost.ScreenHeight = height; fullScreen = fullscreen;
        }
    }

    public sealed partial class SystemInfo
    {
        public static string deviceModel => RuntimeInformation.OSArchitecture + " " + Environment.MachineName;
        public static string deviceName => Environment.MachineName;
        public static DeviceType deviceType => DeviceType.Desktop;
        public static string deviceUniqueIdentifier
        {
            get
            {
                var bytes = System.Text.Encoding.UTF8.GetBytes(Environment.MachineName + "/" + Environment.UserName);
                using (var sha = System.Security.Cryptography.SHA1.Create()) return BitConverter.ToString(sha.ComputeHash(bytes)).Replace("-", "").ToLowerInvariant();
            }
        }
        public static string operatingSystem => RuntimeInformation.OSDescription;
        public static string processorType => RuntimeInformation.ProcessArchitecture.ToString();
        public static int processorCount => Environment.ProcessorCount;
        public static int systemMemorySize => (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024));
        /// <summary>
        /// The graphics values are fixed here, where Unity reports the real graphics device.
        /// </summary>
        public static string graphicsDeviceName => "Null Device";
        public static string graphicsDeviceVersion => "NULL 1.0 [stand-in]";
        public static int graphicsMemorySize => 0;
        public static bool supportsInstancing => true;
    }
}
