// Stand-in for Unity's textures (engine API): Texture, Texture2D, Cubemap keep their pixels; PNG/JPG through StbImageSharp.
using System;
using System.IO;
using UnityEngine.Rendering;

namespace UnityEngine
{
    public enum FilterMode { Point = 0, Bilinear = 1, Trilinear = 2 }
    public enum TextureWrapMode { Repeat = 0, Clamp = 1, Mirror = 2, MirrorOnce = 3 }
    public enum TextureFormat
    {
        Alpha8 = 1, ARGB4444 = 2, RGB24 = 3, RGBA32 = 4, ARGB32 = 5, RGB565 = 7, R16 = 9, DXT1 = 10, DXT5 = 12,
        RGBA4444 = 13, BGRA32 = 14, RHalf = 15, RGHalf = 16, RGBAHalf = 17, RFloat = 18, RGFloat = 19, RGBAFloat = 20,
        ETC_RGB4 = 34, ETC2_RGB = 45, ETC2_RGBA1 = 46, ETC2_RGBA8 = 47, ASTC_RGB_6x6 = 50, ASTC_RGB_8x8 = 51,
        ASTC_RGBA_6x6 = 56, ASTC_RGBA_8x8 = 57, R8 = 63, ETC_RGB4Crunched = 64,
    }

    public partial class Texture : Object
    {
        internal int w, h;
        internal Color[] pixels;

        public virtual int width { get { return w; } set { w = value; pixels = null; } }
        public virtual int height { get { return h; } set { h = value; pixels = null; } }
        public virtual TextureDimension dimension { get { return TextureDimension.Tex2D; } set { } }
        public FilterMode filterMode { get; set; } = FilterMode.Bilinear;
        public TextureWrapMode wrapMode { get; set; }
        public int anisoLevel { get; set; } = 1;
        public float mipMapBias { get; set; }
        public Vector2 texelSize { get { return new Vector2(1f / w, 1f / h); } }
        /// <summary>
        /// Returns the instance id wrapped as a pointer, unlike Unity, which gives the native
        /// graphics API handle of the texture.
        /// </summary>
        public IntPtr GetNativeTexturePtr() { return new IntPtr(GetInstanceID()); }

        internal Color[] Pixels { get { if (pixels == null || pixels.Length != w * h) pixels = new Color[w * h]; return pixels; } }

        internal Color Sample(int x, int y)
        {
            if (w <= 0 || h <= 0) return default(Color);
            if (wrapMode == TextureWrapMode.Repeat) { x = ((x % w) + w) % w; y = ((y % h) + h) % h; }
            else { x = Mathf.Clamp(x, 0, w - 1); y = Mathf.Clamp(y, 0, h - 1); }
            return Pixels[y * w + x];
        }

        // Nearest sampling of the whole of src into dst (sizes may differ).
        internal static void CopyNearest(Texture src, Texture dst)
        {
            var s = src.Pixels; var d = dst.Pixels;
            if (src.w == 0 || src.h == 0) return;
            for (int y = 0; y < dst.h; y++)
                for (int x = 0; x < dst.w; x++)
                    d[y * dst.w + x] = s[(y * src.h / dst.h) * src.w + x * src.w / dst.w];
        }
    }

    public sealed partial class Texture2D : Texture
    {
        static Texture2D white, black;

        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) { }
        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain) : this(width, height, textureFormat, mipChain, false) { }
        /// <summary>
        /// linear is ignored in this stub, while Unity uses it to choose linear rather than sRGB
        /// sampling.
        /// </summary>
        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain, bool linear)
        {
            w = width; h = height; format = textureFormat; mipmap = mipChain; name = "";
        }

        bool mipmap;
        public TextureFormat format { get; private set; }
        public int mipmapCount { get { return mipmap ? (int)Math.Floor(Math.Log(Math.Max(1, Math.Max(w, h)), 2)) + 1 : 1; } }
        /// <summary>
        /// Always true here, even after Apply with makeNoLongerReadable set, which in Unity frees
        /// the CPU copy and makes the texture unreadable.
        /// </summary>
        public bool isReadable { get { return true; } }

        public static Texture2D whiteTexture { get { return white ?? (white = Filled(Color.white)); } }
        public static Texture2D blackTexture { get { return black ?? (black = Filled(new Color(0, 0, 0, 0))); } }
        static Texture2D Filled(Color c) { var t = new Texture2D(4, 4); for (int i = 0; i < 16; i++) t.Pixels[i] = c; return t; }

        public Color GetPixel(int x, int y) { return Sample(x, y); }
        public void SetPixel(int x, int y, Color color) { if (x >= 0 && y >= 0 && x < w && y < h) Pixels[y * w + x] = color; }
        public Color GetPixelBilinear(float u, float v)
        {
            float fx = u * w - 0.5f, fy = v * h - 0.5f;
            int x0 = Mathf.FloorToInt(fx), y0 = Mathf.FloorToInt(fy);
            float tx = fx - x0, ty = fy - y0;
            return Color.Lerp(Color.Lerp(Sample(x0, y0), Sample(x0 + 1, y0), tx), Color.Lerp(Sample(x0, y0 + 1), Sample(x0 + 1, y0 + 1), tx), ty);
        }

        public Color[] GetPixels() { return (Color[])Pixels.Clone(); }
        public Color[] GetPixels(int x, int y, int blockWidth, int blockHeight)
        {
            var r = new Color[blockWidth * blockHeight];
            for (int j = 0; j < blockHeight; j++)
                for (int i = 0; i < blockWidth; i++) r[j * blockWidth + i] = Sample(x + i, y + j);
            return r;
        }
        public void SetPixels(Color[] colors) { SetPixels(0, 0, w, h, colors); }
        public void SetPixels(int x, int y, int blockWidth, int blockHeight, Color[] colors)
        {
            for (int j = 0; j < blockHeight; j++)
                for (int i = 0; i < blockWidth; i++) SetPixel(x + i, y + j, colors[j * blockWidth + i]);
        }
        public Color32[] GetPixels32() { var p = Pixels; var r = new Color32[p.Length]; for (int i = 0; i < p.Length; i++) r[i] = p[i]; return r; }
        public void SetPixels32(Color32[] colors) { var p = Pixels; for (int i = 0; i < p.Length && i < colors.Length; i++) p[i] = colors[i]; }

        /// <summary>
        /// Empty in this stub, unlike Unity, which uploads pixel changes to the GPU; here pixels
        /// live only in the CPU array.
        /// </summary>
        public void Apply() { }
        public void Apply(bool updateMipmaps, bool makeNoLongerReadable = false) { }
        public bool Resize(int width, int height) { w = width; h = height; pixels = null; return true; }
        public bool Resize(int width, int height, TextureFormat format, bool hasMipMap) { this.format = format; mipmap = hasMipMap; return Resize(width, height); }

        public bool LoadImage(byte[] data) { return LoadImage(data, false); }
        /// <summary>
        /// markNonReadable is ignored in this stub, while in Unity true makes the texture
        /// unreadable after loading.
        /// </summary>
        public bool LoadImage(byte[] data, bool markNonReadable)
        {
            StbImageSharp.ImageResult img;
            try { img = StbImageSharp.ImageResult.FromMemory(data, StbImageSharp.ColorComponents.RedGreenBlueAlpha); }
            catch (Exception) { return false; }
            w = img.Width; h = img.Height; pixels = null;
            var p = Pixels; var d = img.Data;
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++)
                {
                    int s = ((h - 1 - y) * w + x) * 4;
                    p[y * w + x] = new Color32(d[s], d[s + 1], d[s + 2], d[s + 3]);
                }
            return true;
        }

        byte[] TopDownRgba()
        {
            var d = new byte[w * h * 4]; var p = Pixels;
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++)
                {
                    Color32 c = p[y * w + x]; int o = ((h - 1 - y) * w + x) * 4;
                    d[o] = c.r; d[o + 1] = c.g; d[o + 2] = c.b; d[o + 3] = c.a;
                }
            return d;
        }

        public byte[] EncodeToPNG()
        {
            using (var ms = new MemoryStream())
            {
                new StbImageWriteSharp.ImageWriter().WritePng(TopDownRgba(), w, h, StbImageWriteSharp.ColorComponents.RedGreenBlueAlpha, ms);
                return ms.ToArray();
            }
        }

        public byte[] EncodeToJPG() { return EncodeToJPG(75); }
        public byte[] EncodeToJPG(int quality)
        {
            using (var ms = new MemoryStream())
            {
                new StbImageWriteSharp.ImageWriter().WriteJpg(TopDownRgba(), w, h, StbImageWriteSharp.ColorComponents.RedGreenBlueAlpha, ms, quality);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Every format other than Alpha8, R8 and RGB24 counts as four bytes a pixel here, so half,
        /// float, 16-bit, ETC and ASTC formats get a layout unlike Unity's, and mip levels are
        /// never added to the raw data, though Unity includes the whole mip chain.
        /// </summary>
        int BytesPerPixel { get { return format == TextureFormat.Alpha8 || format == TextureFormat.R8 ? 1 : format == TextureFormat.RGB24 ? 3 : 4; } }

        // Block-compressed formats keep their raw blocks (DXT1: 8 bytes, DXT5: 16 bytes a 4x4 block).
        byte[] blocks;
        int BlockBytes { get { return format == TextureFormat.DXT5 ? 16 : format == TextureFormat.DXT1 ? 8 : 0; } }

        public byte[] GetRawTextureData()
        {
            if (BlockBytes > 0) return (byte[])(blocks ?? (blocks = new byte[(width + 3) / 4 * ((height + 3) / 4) * BlockBytes])).Clone();
            int n = BytesPerPixel; var p = Pixels; var r = new byte[p.Length * n];
            for (int i = 0; i < p.Length; i++)
            {
                Color32 c = p[i]; int o = i * n;
                if (n == 1) r[o] = format == TextureFormat.Alpha8 ? c.a : c.r;
                else if (n == 3) { r[o] = c.r; r[o + 1] = c.g; r[o + 2] = c.b; }
                else if (format == TextureFormat.ARGB32) { r[o] = c.a; r[o + 1] = c.r; r[o + 2] = c.g; r[o + 3] = c.b; }
                else if (format == TextureFormat.BGRA32) { r[o] = c.b; r[o + 1] = c.g; r[o + 2] = c.r; r[o + 3] = c.a; }
                else { r[o] = c.r; r[o + 1] = c.g; r[o + 2] = c.b; r[o + 3] = c.a; }
            }
            return r;
        }

        public void LoadRawTextureData(byte[] data)
        {
            if (BlockBytes > 0) { blocks = (byte[])data.Clone(); return; }
            int n = BytesPerPixel; var p = Pixels;
            if (data.Length < p.Length * n) throw new ArgumentException("LoadRawTextureData: not enough data provided (will result in overread).");
            for (int i = 0; i < p.Length; i++)
            {
                int o = i * n;
                if (n == 1) p[i] = format == TextureFormat.Alpha8 ? new Color32(0, 0, 0, data[o]) : new Color32(data[o], 0, 0, 255);
                else if (n == 3) p[i] = new Color32(data[o], data[o + 1], data[o + 2], 255);
                else if (format == TextureFormat.ARGB32) p[i] = new Color32(data[o + 1], data[o + 2], data[o + 3], data[o]);
                else if (format == TextureFormat.BGRA32) p[i] = new Color32(data[o + 2], data[o + 1], data[o], data[o + 3]);
                else p[i] = new Color32(data[o], data[o + 1], data[o + 2], data[o + 3]);
            }
        }

        /// <summary>
        /// With no active RenderTexture this returns without changing anything, unlike Unity, which
        /// then reads from the screen.
        /// </summary>
        public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps = true)
        {
            var src = RenderTexture.active;
            if (src == null) return;
            for (int j = 0; j < (int)source.height; j++)
                for (int i = 0; i < (int)source.width; i++)
                {
                    int sx = (int)source.x + i, sy = (int)source.y + j;
                    if (sx >= 0 && sy >= 0 && sx < src.w && sy < src.h) SetPixel(destX + i, destY + j, src.Pixels[sy * src.w + sx]);
                }
        }
    }

    public sealed partial class Cubemap : Texture
    {
        /// <summary>
        /// Holds one pixel array for all faces and ignores mipChain, unlike Unity's cubemap with
        /// six separate faces.
        /// </summary>
        public Cubemap(int width, TextureFormat format, bool mipChain) { w = h = width; this.format = format; name = ""; }
        public TextureFormat format { get; private set; }
        public override TextureDimension dimension { get { return TextureDimension.Cube; } set { } }
    }
}

namespace UnityEngine.Rendering
{
    public enum TextureDimension { Unknown = -1, None = 0, Any = 1, Tex2D = 2, Tex3D = 3, Cube = 4, Tex2DArray = 5, CubeArray = 6 }
}
