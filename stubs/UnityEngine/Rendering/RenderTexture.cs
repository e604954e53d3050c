// Stand-in for Unity's RenderTexture (engine API): keeps pixels that Graphics.Blit copies; a pool for temporary textures.
using System.Collections.Generic;
using UnityEngine.Rendering;

namespace UnityEngine
{
    public enum RenderTextureFormat
    {
        ARGB32 = 0, Depth = 1, ARGBHalf = 2, Shadowmap = 3, RGB565 = 4, ARGB4444 = 5, ARGB1555 = 6, Default = 7, ARGB2101010 = 8,
        DefaultHDR = 9, ARGB64 = 10, ARGBFloat = 11, RGFloat = 12, RGHalf = 13, RFloat = 14, RHalf = 15, R8 = 16, ARGBInt = 17,
        RGInt = 18, RInt = 19, BGRA32 = 20, RGB111110Float = 22, RG32 = 23, RGBAUShort = 24, RG16 = 25, R16 = 28,
    }
    public enum RenderTextureReadWrite { Default = 0, Linear = 1, sRGB = 2 }

    public partial struct RenderTextureDescriptor
    {
        public int width { get; set; }
        public int height { get; set; }
        public int volumeDepth { get; set; }
        public int depthBufferBits { get; set; }
        public int msaaSamples { get; set; }
        public RenderTextureFormat colorFormat { get; set; }
        public TextureDimension dimension { get; set; }
        public bool useMipMap { get; set; }
        public bool autoGenerateMips { get; set; }
        public bool sRGB { get; set; }
    }

    // A colour or depth buffer of a RenderTexture.
    public partial struct RenderBuffer
    {
        internal RenderBuffer(RenderTexture texture, bool depth) { this.texture = texture; isDepth = depth; }
        internal readonly RenderTexture texture;
        internal readonly bool isDepth;
    }

    public partial class RenderTexture : Texture
    {
        static readonly List<RenderTexture> freeTemporaries = new List<RenderTexture>();
        bool created;

        public RenderTexture(int width, int height, int depth) : this(width, height, depth, RenderTextureFormat.Default) { }
        public RenderTexture(int width, int height, int depth, RenderTextureFormat format) : this(width, height, depth, format, RenderTextureReadWrite.Default) { }
        public RenderTexture(int width, int height, int depth, RenderTextureFormat format, RenderTextureReadWrite readWrite)
        {
            // Default is treated as sRGB here. In Unity it follows the project's colour space, so
            // under gamma it is not sRGB.
            w = width; h = height; this.depth = depth; this.format = format; sRGB = readWrite != RenderTextureReadWrite.Linear;
            antiAliasing = 1; autoGenerateMips = true; volumeDepth = 1; name = "";
        }

        public static RenderTexture active { get; set; }
        public RenderBuffer colorBuffer { get { return new RenderBuffer(this, false); } }
        public RenderBuffer depthBuffer { get { return new RenderBuffer(this, true); } }
        public int depth { get; set; }
        public RenderTextureFormat format { get; set; }
        public int antiAliasing { get; set; }
        public bool autoGenerateMips { get; set; }
        public bool useMipMap { get; set; }
        public int volumeDepth { get; set; }
        public bool sRGB { get; private set; }
        TextureDimension dim = TextureDimension.Tex2D;
        public override TextureDimension dimension { get { return dim; } set { dim = value; } }

        public RenderTextureDescriptor descriptor
        {
            get
            {
                return new RenderTextureDescriptor
                {
                    width = w, height = h, volumeDepth = volumeDepth, depthBufferBits = depth, msaaSamples = antiAliasing, colorFormat = format,
                    dimension = dim, useMipMap = useMipMap, autoGenerateMips = autoGenerateMips, sRGB = sRGB,
                };
            }
        }

        /// <summary>
        /// Only sets a flag, whereas Unity allocates the GPU resource here.
        /// </summary>
        public bool Create() { created = true; return true; }
        public void Release() { created = false; pixels = null; }
        public bool IsCreated() { return created; }
        public void DiscardContents() { pixels = null; }

        /// <summary>
        /// Unlike Unity, which destroys pooled textures left unused for a few frames, this pool
        /// keeps released textures until they are reused.
        /// </summary>
        public static RenderTexture GetTemporary(int width, int height, int depthBuffer = 0, RenderTextureFormat format = RenderTextureFormat.Default,
            RenderTextureReadWrite readWrite = RenderTextureReadWrite.Default, int antiAliasing = 1)
        {
            for (int i = 0; i < freeTemporaries.Count; i++)
            {
                var t = freeTemporaries[i];
                if (t != null && t.w == width && t.h == height && t.depth == depthBuffer && t.format == format && t.antiAliasing == antiAliasing
                    && t.sRGB == (readWrite != RenderTextureReadWrite.Linear))
                {
                    freeTemporaries.RemoveAt(i);
                    return t;
                }
            }
            var rt = new RenderTexture(width, height, depthBuffer, format, readWrite) { antiAliasing = antiAliasing };
            rt.Create();
            return rt;
        }

        public static void ReleaseTemporary(RenderTexture temp)
        {
            if (temp != null && !freeTemporaries.Contains(temp)) { temp.DiscardContents(); freeTemporaries.Add(temp); }
        }
    }
}
