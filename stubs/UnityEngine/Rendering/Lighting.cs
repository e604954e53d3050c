// Stand-in for Unity's lighting API (engine API): Light, Projector, Skybox, ReflectionProbe, RenderSettings and lightmaps keep their settings; nothing is lit.
using UnityEngine.Rendering;

namespace UnityEngine
{
    public enum LightType { Spot = 0, Directional = 1, Point = 2, Area = 3 }
    public enum LightShadows { None = 0, Hard = 1, Soft = 2 }
    public enum FogMode { Linear = 1, Exponential = 2, ExponentialSquared = 3 }
    public enum LightmapsMode { NonDirectional = 0, CombinedDirectional = 1 }

    public sealed partial class Light : Behaviour
    {
        public LightType type { get; set; } = LightType.Point;
        public Color color { get; set; } = Color.white;
        public float intensity { get; set; } = 1f;
        public float range { get; set; } = 10f;
        public float spotAngle { get; set; } = 30f;
        public LightShadows shadows { get; set; }
        public float shadowStrength { get; set; } = 1f;
        public int cullingMask { get; set; } = -1;
        public float bounceIntensity { get; set; } = 1f;
    }

    public sealed partial class Projector : Behaviour
    {
        public float nearClipPlane { get; set; } = 0.1f;
        public float farClipPlane { get; set; } = 100f;
        public float fieldOfView { get; set; } = 30f;
        public float aspectRatio { get; set; } = 1f;
        public bool orthographic { get; set; }
        public float orthographicSize { get; set; } = 10f;
        public int ignoreLayers { get; set; }
        public Material material { get; set; }
    }

    public sealed partial class Skybox : Behaviour
    {
        public Material material { get; set; }
    }

    public sealed partial class RenderSettings : Object
    {
        public static bool fog { get; set; }
        public static FogMode fogMode { get; set; } = FogMode.ExponentialSquared;
        public static Color fogColor { get; set; } = new Color(0.5f, 0.5f, 0.5f, 1f);
        public static float fogDensity { get; set; } = 0.01f;
        public static float fogStartDistance { get; set; }
        public static float fogEndDistance { get; set; } = 300f;
        public static AmbientMode ambientMode { get; set; }
        public static Color ambientLight { get { return ambientSkyColor; } set { ambientSkyColor = value; } }
        public static Color ambientSkyColor { get; set; } = new Color(0.212f, 0.227f, 0.259f, 1f);
        public static Color ambientEquatorColor { get; set; } = new Color(0.114f, 0.125f, 0.133f, 1f);
        public static Color ambientGroundColor { get; set; } = new Color(0.047f, 0.043f, 0.035f, 1f);
        public static float ambientIntensity { get; set; } = 1f;
        public static Material skybox { get; set; }
        public static Light sun { get; set; }
        public static float reflectionIntensity { get; set; } = 1f;
        public static Cubemap customReflection { get; set; }
        public static DefaultReflectionMode defaultReflectionMode { get; set; }
    }

    public sealed partial class LightmapData
    {
        public Texture2D lightmapColor { get; set; }
        public Texture2D lightmapDir { get; set; }
        public Texture2D shadowMask { get; set; }
    }

    public sealed partial class LightmapSettings : Object
    {
        static LightmapData[] maps = new LightmapData[0];
        public static LightmapData[] lightmaps { get { return (LightmapData[])maps.Clone(); } set { maps = value == null ? new LightmapData[0] : (LightmapData[])value.Clone(); } }
        public static LightmapsMode lightmapsMode { get; set; }
    }

    public sealed partial class ReflectionProbe : Behaviour
    {
        static int renderIds;

        public bool hdr { get; set; } = true;
        public Vector3 size { get; set; } = new Vector3(10, 10, 10);
        public Vector3 center { get; set; }
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;
        public float shadowDistance { get; set; } = 100f;
        public int resolution { get; set; } = 128;
        public int cullingMask { get; set; } = -1;
        public ReflectionProbeClearFlags clearFlags { get; set; } = ReflectionProbeClearFlags.Skybox;
        public Color backgroundColor { get; set; } = new Color(0.19f, 0.3f, 0.47f, 0f);
        public float intensity { get; set; } = 1f;
        public float blendDistance { get; set; } = 1f;
        public bool boxProjection { get; set; }
        public ReflectionProbeMode mode { get; set; } = ReflectionProbeMode.Baked;
        public int importance { get; set; } = 1;
        public ReflectionProbeRefreshMode refreshMode { get; set; }
        public ReflectionProbeTimeSlicingMode timeSlicingMode { get; set; }
        public Texture bakedTexture { get; set; }
        public Texture customBakedTexture { get; set; }
        public Texture texture { get { return mode == ReflectionProbeMode.Custom ? customBakedTexture : bakedTexture; } }
        /// <summary>
        /// Always the default decode values. Unity derives them from the probe's texture.
        /// </summary>
        public Vector4 textureHDRDecodeValues { get { return defaultTextureHDRDecodeValues; } }
        public Bounds bounds { get { return new Bounds(transform.position + center, size); } }

        public static int minBakedCubemapResolution { get { return 16; } }
        public static int maxBakedCubemapResolution { get { return 2048; } }
        public static Vector4 defaultTextureHDRDecodeValues { get { return new Vector4(1, 1, 0, 0); } }
        public static Texture defaultTexture { get { return RenderSettings.customReflection; } }

        public int RenderProbe() { return RenderProbe(null); }
        /// <summary>
        /// Nothing is rendered; each call only returns the next id. IsFinishedRendering then
        /// reports any issued id as finished at once, while Unity's probe render can take several
        /// frames.
        /// </summary>
        public int RenderProbe(RenderTexture targetTexture) { return ++renderIds; }
        public bool IsFinishedRendering(int renderId) { return renderId > 0 && renderId <= renderIds; }

        // Writes src blended towards dst by blend into target (nearest sampling).
        public static bool BlendCubemap(Texture src, Texture dst, float blend, RenderTexture target)
        {
            if (src == null || dst == null || target == null) return false;
            var p = target.Pixels;
            for (int y = 0; y < target.h; y++)
                for (int x = 0; x < target.w; x++)
                    p[y * target.w + x] = Color.Lerp(src.Sample(x * src.w / target.w, y * src.h / target.h), dst.Sample(x * dst.w / target.w, y * dst.h / target.h), blend);
            return true;
        }
    }
}

namespace UnityEngine.Rendering
{
    public enum AmbientMode { Skybox = 0, Trilight = 1, Flat = 3, Custom = 4 }
    public enum DefaultReflectionMode { Skybox = 0, Custom = 1 }
    public enum ReflectionProbeMode { Baked = 0, Realtime = 1, Custom = 2 }
    public enum ReflectionProbeRefreshMode { OnAwake = 0, EveryFrame = 1, ViaScripting = 2 }
    public enum ReflectionProbeClearFlags { Skybox = 1, SolidColor = 2 }
    public enum ReflectionProbeTimeSlicingMode { AllFacesAtOnce = 0, IndividualFaces = 1, NoTimeSlicing = 2 }
}
