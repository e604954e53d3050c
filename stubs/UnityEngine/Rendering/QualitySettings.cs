// Stand-in for Unity's QualitySettings (engine API): keeps the quality settings; renders nothing.
namespace UnityEngine
{
    public enum ShadowQuality { Disable = 0, HardOnly = 1, All = 2 }

    public sealed partial class QualitySettings : Object
    {
        public static int pixelLightCount { get; set; } = 4;
        public static int masterTextureLimit { get; set; }
        public static int antiAliasing { get; set; }
        public static ShadowQuality shadows { get; set; } = ShadowQuality.All;
        public static float shadowDistance { get; set; } = 150f;
        public static float lodBias { get; set; } = 2f;
    }
}
