/*
 * Counts loaded textures, meshes, shaders, asset bundles, materials and game objects, estimates
 * their memory, shows the figures in an IMGUI overlay and writes text reports under
 * persistentDataPath. Update spreads a background pass over six calls, one object type per call,
 * to rewrite the live cur* counters, then waits at least a second before the next pass. The
 * overlay's refresh button runs CollectAll(true), which rebuilds the per-object lists and freezes
 * the total* snapshot. Record copies those lists into the saved* lists, and compare diffs saved
 * against current by instance id and writes TextureCompare.txt with tracebacks from GameRoot. All
 * state is static and shared, including the map set that stops an object being counted twice in
 * one pass.
 */
using System.Text;
using System.IO;
using System.Collections.Generic;
using UnityEngine;

// 为了方便查看游戏内存问题而创建的一个窗口
// 这个窗口只显示内存分布情况，更详细的内存问题需要通过其他途径来排查
public static class TextureWindow
{
    /// <summary>
    /// Base size of one pixel in bytes; every texture estimate starts from width*height*4 and then
    /// scales it by a format factor.
    /// </summary>
    const int RGBA_PIXEL_SIZE = 4;
    /// <summary>
    /// Flat number of bytes assumed per vertex by GetMeshMemory, whatever attributes the mesh
    /// actually has.
    /// </summary>
    const int VERT_SIZE = 120;
    /// <summary>
    /// Toggled by the first overlay button; it sets both the overlay rectangle and the size of
    /// Block, and it gates the toolbar, the action buttons and the list view.
    /// </summary>
    static bool showDetails = false;
    static UnityEngine.RectTransform block;
    /// <summary>
    /// Buffer that GetMeshMemory reuses on every call; it is created on first use and cleared
    /// before each fill.
    /// </summary>
    static List<BoneWeight> boneWeights;
    /// <summary>
    /// Has an effect only in debug builds, where GetObjectRuntimeMemory asks the profiler instead
    /// of using the format estimates.
    /// </summary>
    static bool useProfiler = true;
    /// <summary>
    /// The underlying values 0 to 5 are used directly as loop indices by DoUpdate and CollectAll
    /// and as the toolbar index, so reordering members changes which type each step collects and
    /// which list a toolbar button shows.
    /// </summary>
    enum Tag
    {
        Texture,
        Mesh,
        Shader,
        Bundle,
        Material,
        GameObject,
    }
    static Tag curTag = Tag.Texture;
    static Vector2 scroller = Vector2.zero;
    /// <summary>
    /// Live counters, rewritten by every Collect call whether it comes from DoUpdate or CollectAll;
    /// GetInfo and the top rows of the overlay read them.
    /// </summary>
    static int curTexureTotalCount = 0;
    static int curMeshTotalCount = 0;
    static int curMatTotalCount = 0;
    static int curGameobjTotalCount = 0;
    static int curShaderTotalCount = 0;
    static int curBundleTotalCount = 0;
    static long curTotalBytes = 0;
    static long curTotalTextureBytes = 0;
    static long curTotalMeshBytes = 0;
    static long curTotalShaderBytes = 0;
    static long curTotalBundleBytes = 0;
    static long curTotalMatBytes = 0;
    static long curTotalGameObjectBytes = 0;
    static long curPssBytes = 0;

    /// <summary>
    /// One collected object. It is a struct, so lists hold copies, and SaveList duplicates entries
    /// rather than sharing them. InstanceID is the key that CompareList and the reference lookups
    /// match on.
    /// </summary>
    struct MemoryItem
    {
        /// <summary>
        /// Pre-formatted size text from FormatBytes; bytes holds the raw number used for sorting.
        /// </summary>
        public string size;
        public string name;
        public long bytes;
        int instanceID;
        public string log;
        public MemoryItem(string name, string size, long bytes, string log)
        {
            this.name = name;
            this.size = size;
            this.bytes = bytes;
            instanceID = 0;
            this.log = log;
        }

        public int InstanceID
        {
            get
            {
                return instanceID;
            }
            set
            {
                instanceID = value;
            }
        }
    }

    /// <summary>
    /// The static constructor reads GUI.skin, which Unity only allows during OnGUI, so the first
    /// access to any of these styles must come from inside OnGUI.
    /// </summary>
    static class WindowGUIStyle
    {
        static WindowGUIStyle()
        {
            ContentStyle = new GUIStyle(GUI.skin.label)
            {
                fontSize = 20,
                alignment = TextAnchor.UpperLeft,
                padding = new RectOffset(0, 0, 0, 0),
                fontStyle = FontStyle.Bold,
            };
            LogContentStyle = new GUIStyle(GUI.skin.label)
            {
                fontSize = 20,
                alignment = TextAnchor.MiddleLeft,
                padding = new RectOffset(0, 0, 0, 0),
                fontStyle = FontStyle.Bold,
            };
            ButtonTextStyle = new GUIStyle(GUI.skin.button)
            {
                fontSize = 25,
                alignment = TextAnchor.MiddleCenter,
                padding = new RectOffset(0, 0, 0, 0),
                fontStyle = FontStyle.Bold,
            };
        }

        public static GUIStyle ContentStyle { get; private set; }
        public static GUIStyle LogContentStyle { get; private set; }
        public static GUIStyle ButtonTextStyle { get; private set; }
        public static GUIStyle ToggleStyle { get; private set; }
    }

    /// <summary>
    /// Per-object lists, filled only when Collect runs with isSave true, which means the refresh
    /// button; the background pass leaves them untouched.
    /// </summary>
    static List<MemoryItem> textureList = new List<MemoryItem>();
    static List<MemoryItem> meshList = new List<MemoryItem>();
    static List<MemoryItem> gameobjList = new List<MemoryItem>();
    static List<MemoryItem> shaderList = new List<MemoryItem>();
    static List<MemoryItem> bundleList = new List<MemoryItem>();
    static List<MemoryItem> materialList = new List<MemoryItem>();
    /// <summary>
    /// Snapshot totals, copied from the live values only at the end of a saving collect, so they
    /// describe the moment of the last refresh.
    /// </summary>
    static int totalTextureCount = 0;
    static int totalMeshCount = 0;
    static int totalMatCount = 0;
    static int totalGameobjCount = 0;
    static int totalShaderCount = 0;
    static int totalBundleCount = 0;
    static long totalBytes = 0;
    static long totalTextureBytes = 0;
    static long totalMeshBytes = 0;
    static long totalShaderBytes = 0;
    static long totalBundleBytes = 0;
    static long totalMatBytes = 0;
    static long totalGameObjectBytes = 0;
    static long totalPssBytes = 0;
    /// <summary>
    /// Time.realtimeSinceStartup at the last refresh; CompareList subtracts savedFrameTimeStamp
    /// from it.
    /// </summary>
    static float frameTimeStamp = 0;

    /// <summary>
    /// Copies taken by SaveList; CompareList treats them as the baseline and the current lists as
    /// the newer state.
    /// </summary>
    static List<MemoryItem> savedTextureList = new List<MemoryItem>();
    static List<MemoryItem> savedMeshList = new List<MemoryItem>();
    static List<MemoryItem> savedGameobjList = new List<MemoryItem>();
    static List<MemoryItem> savedShaderList = new List<MemoryItem>();
    static List<MemoryItem> savedBundleList = new List<MemoryItem>();
    static List<MemoryItem> savedMaterialList = new List<MemoryItem>();
    static int savedTotalTextureCount = 0;
    static long savedTotalBytes = 0;
    static long savedTotalTextureBytes = 0;
    static long savedTotalMeshBytes = 0;
    static long savedTotalShaderBytes = 0;
    static long savedTotalBundleBytes = 0;
    static long savedPssBytes = 0;
    static float savedFrameTimeStamp = 0;

    /// <summary>
    /// With forceCollect, runs a non-saving CollectAll first, which rewrites only the live
    /// counters; outside play mode CollectAll returns at once and the previous values are reported.
    /// </summary>
    [LuaInterface.NoToLuaAttribute]
    public static string GetGraphicMemoryInfo(bool forceCollect)
    {
        if (forceCollect)
        {
            CollectAll(false);
        }
        return GetInfo();
    }

    /// <summary>
    /// Builds a one-line summary from the live cur* counters, used as a header in every written
    /// report.
    /// </summary>
    static string GetInfo()
    {
        StringBuilder strbuilder = new StringBuilder();
        strbuilder.AppendFormat("TextureCount:{0}, TextureBytes:{1}, ", curTexureTotalCount, FormatBytes(curTotalTextureBytes));
        strbuilder.AppendFormat("MeshCount:{0}, MeshBytes:{1}, ", curMeshTotalCount, FormatBytes(curTotalMeshBytes));
        strbuilder.AppendFormat("ShaderCount:{0}, ShaderBytes:{1}, ", curShaderTotalCount, FormatBytes(curTotalShaderBytes));
        strbuilder.AppendFormat("BundleCount:{0}, BundleBytes:{1}, ", curBundleTotalCount, FormatBytes(curTotalBundleBytes));
        strbuilder.AppendFormat("MaterialCount:{0}, GameObjectCount:{1}, ", curMatTotalCount, curGameobjTotalCount);
        strbuilder.AppendFormat("Pss:{0}", FormatBytes(curPssBytes));
        return strbuilder.ToString();
    }

    /// <summary>
    /// Draws the overlay every GUI event. The upper rows always show live counters; in expanded
    /// mode it adds the toolbar, the action buttons and the snapshot rows and list for the selected
    /// type.
    /// </summary>
    [LuaInterface.NoToLuaAttribute]
    public static void OnGUI()
    {
        // Block is resized to cover the collapsed button strip (100x50) or the whole screen when
        // expanded; if Block cannot be created this is skipped.
        if (!showDetails)
        {
            if (null != Block)
            {
                Block.sizeDelta = new Vector2(100, 50);
            }
        }
        else
        {
            if (null != Block)
            {
                Block.sizeDelta = new Vector2(Screen.width, Screen.height);
            }
        }

        if (GUI.Button(new Rect(0, 0, 100, 50), "展开"))
        {
            showDetails = !showDetails;
        }
        // The profiler toggle appears only in debug builds because GetObjectRuntimeMemory ignores
        // useProfiler elsewhere.
        if (UnityEngine.Debug.isDebugBuild)
        {
            if (GUI.Button(new Rect(100, 0, 100, 50), string.Format("useProfiler{0}", useProfiler)))
            {
                useProfiler = !useProfiler;
            }
        }
        // Collapsed mode gets a fixed 450x150 box below the buttons; expanded mode takes 1000
        // pixels wide and the rest of the screen height.
        var rect = new Rect(0, 50, 450, 150);
        if (showDetails)
        {
            rect = new Rect(0, 50, 1000, Screen.height - 50);
        }
        GUI.Box(rect, string.Empty);
        GUILayout.BeginArea(rect);
        GUILayout.BeginVertical();

        GUILayout.BeginHorizontal();
        GUILayout.Label(string.Format("运行时间:{0}", (int)Time.realtimeSinceStartup), WindowGUIStyle.ContentStyle);
        GUILayout.Label(string.Format("总显存:{0}", FormatBytes(curTotalBytes)), WindowGUIStyle.ContentStyle);
        GUILayout.Label(string.Format("PSS:{0}", FormatBytes(curPssBytes)), WindowGUIStyle.ContentStyle);
        GUILayout.EndHorizontal();


        GUILayout.BeginHorizontal();
        GUILayout.Label(string.Format("实时Texture数量:{0}", curTexureTotalCount), WindowGUIStyle.ContentStyle);
        GUILayout.Label(string.Format("实时Texture显存:{0}", FormatBytes(curTotalTextureBytes)), WindowGUIStyle.ContentStyle);
        GUILayout.EndHorizontal();

        GUILayout.BeginHorizontal();
        GUILayout.Label(string.Format("实时Mesh数量:{0}", curMeshTotalCount), WindowGUIStyle.ContentStyle);
        GUILayout.Label(string.Format("实时Mesh显存:{0}", FormatBytes(curTotalMeshBytes)), WindowGUIStyle.ContentStyle);
        GUILayout.EndHorizontal();

        GUILayout.BeginHorizontal();
        GUILayout.Label(string.Format("实时Mat数量:{0}", curMatTotalCount), WindowGUIStyle.ContentStyle);
        GUILayout.Label(string.Format("实时Go数量:{0}", curGameobjTotalCount), WindowGUIStyle.ContentStyle);
        GUILayout.EndHorizontal();
        GUILayout.BeginHorizontal();
        GUILayout.Label(string.Format("实时Shader数量:{0}", curShaderTotalCount), WindowGUIStyle.ContentStyle);
        GUILayout.Label(string.Format("实时Shader内存:{0}", FormatBytes(curTotalShaderBytes)), WindowGUIStyle.ContentStyle);
        GUILayout.EndHorizontal();
        GUILayout.BeginHorizontal();
        GUILayout.Label(string.Format("实时AB数量:{0}", curBundleTotalCount), WindowGUIStyle.ContentStyle);
        GUILayout.Label(string.Format("实时AB内存:{0}", FormatBytes(curTotalBundleBytes)), WindowGUIStyle.ContentStyle);
        GUILayout.EndHorizontal();

        if (showDetails)
        {
            // Only five labels are offered, so the GameObject tag (index 5) can never be picked
            // here and there is no list for it in the switch below.
            curTag = (Tag)GUILayout.Toolbar((int)curTag, new string[] { "Texture", "Mesh", "Shader", "Bundle", "Material" }, WindowGUIStyle.ButtonTextStyle);
            GUILayout.BeginHorizontal();
            if (GUILayout.Button("清理", WindowGUIStyle.ButtonTextStyle))
            {
                // Runs a managed collection before unloading unused assets, so objects held only
                // by garbage-collected managed references can also be released.
                System.GC.Collect();
                Resources.UnloadUnusedAssets();
            }
            if (GUILayout.Button("刷新", WindowGUIStyle.ButtonTextStyle))
            {
                // A full saving collect; this is the only place the per-object lists and the
                // snapshot totals are rebuilt.
                CollectAll(true);
            }
            if (GUILayout.Button("记录", WindowGUIStyle.ButtonTextStyle))
            {
                SaveList();
            }
            if (GUILayout.Button("对比", WindowGUIStyle.ButtonTextStyle))
            {
                // Writes the comparison file only if a recording with textures exists; otherwise
                // it does nothing.
                CompareList();
            }
            GUILayout.EndHorizontal();
        }

        GUILayout.EndVertical();

        // Picks the list for the selected tag, falling back to textures for any other value.
        List<MemoryItem> list = null;
        switch (curTag)
        {
            case Tag.Texture:
                list = textureList;
                break;
            case Tag.Mesh:
                list = meshList;
                break;
            case Tag.Shader:
                list = shaderList;
                break;
            case Tag.Bundle:
                list = bundleList;
                break;
            case Tag.Material:
                list = materialList;
                break;
            default:
                list = textureList;
                break;
        }

        // The snapshot block and list are drawn only after a refresh has filled the selected list;
        // an empty list hides them.
        if (showDetails && list.Count > 0)
        {
            GUILayout.Space(10);

            GUILayout.BeginVertical();

            GUILayout.BeginHorizontal();
            GUILayout.Label(string.Format("时间戳:{0}", (int)frameTimeStamp), WindowGUIStyle.ContentStyle);
            GUILayout.Label(string.Format("总显存:{0}", FormatBytes(totalBytes)), WindowGUIStyle.ContentStyle);
            GUILayout.Label(string.Format("PSS:{0}", FormatBytes(totalPssBytes)), WindowGUIStyle.ContentStyle);
            GUILayout.Label(string.Format("Texture显存:{0}", FormatBytes(totalTextureBytes)), WindowGUIStyle.ContentStyle);
            GUILayout.Label(string.Format("Mesh显存:{0}", FormatBytes(totalMeshBytes)), WindowGUIStyle.ContentStyle);
            GUILayout.EndHorizontal();

            GUILayout.BeginHorizontal();
            GUILayout.Label(string.Format("Shader内存:{0}", FormatBytes(totalShaderBytes)), WindowGUIStyle.ContentStyle);
            GUILayout.Label(string.Format("Texture数量:{0}", totalTextureCount), WindowGUIStyle.ContentStyle);
            GUILayout.Label(string.Format("Mesh数量:{0}", totalMeshCount), WindowGUIStyle.ContentStyle);
            GUILayout.Label(string.Format("Mat数量:{0}", totalMatCount), WindowGUIStyle.ContentStyle);
            GUILayout.EndHorizontal();

            GUILayout.BeginHorizontal();
            GUILayout.Label(string.Format("Go数量:{0}", totalGameobjCount), WindowGUIStyle.ContentStyle);
            GUILayout.Label(string.Format("Shader数量:{0}", totalShaderCount), WindowGUIStyle.ContentStyle);
            GUILayout.Label(string.Format("AB数量:{0}", totalBundleCount), WindowGUIStyle.ContentStyle);
            GUILayout.Label(string.Format("AB内存:{0}", FormatBytes(totalBundleBytes)), WindowGUIStyle.ContentStyle);
            GUILayout.EndHorizontal();

            GUILayout.EndVertical();
            // Writes the texture, mesh and material lists to separate files; the bundle leak file
            // is written last because it relies on the directory that Save creates.
            if (GUILayout.Button("保存", WindowGUIStyle.ButtonTextStyle))
            {
                Save(textureList, "Texture");
                Save(meshList, "Mesh");
                Save(materialList, "Material");
                SaveAssetBundleLeak();
            }
            scroller = GUILayout.BeginScrollView(scroller);
            // Bundles are labelled with one size word and every other type with the other,
            // matching the captions used in the upper rows.
            var fmt = curTag == Tag.Bundle ? "显存" : "内存";
            for (int i = 0; i < list.Count; i++)
            {
                MemoryItem memoryItem = list[i];
                // Stops after index 500, so at most 501 rows are drawn; the list is sorted largest
                // first, so the rows left out are the smallest.
                if (i > 500)
                {
                    break;
                }
                if (GUILayout.Button(string.Format("{0} {1}:{2} {3}", memoryItem.name, fmt, memoryItem.size, memoryItem.log), WindowGUIStyle.ContentStyle))
                {

                }
            }
            GUILayout.EndScrollView();
        }

        GUILayout.EndArea();
    }

    /// <summary>
    /// Created lazily by cloning GameRoot/BaseView. While that object cannot be found this returns
    /// null, and it searches again on each call until a clone has been cached.
    /// </summary>
    static UnityEngine.RectTransform Block
    {
        get
        {
            if (null != block)
            {
                return block;
            }
            var baseView = UnityEngine.GameObject.Find("GameRoot/BaseView");
            if (null != baseView)
            {
                var obj = UnityEngine.GameObject.Instantiate(baseView);
                // The clone is kept across scene loads, so the cached block stays valid after a
                // scene change.
                Object.DontDestroyOnLoad(obj);
                // 32767 is the highest value sortingOrder accepts, which puts this canvas above
                // the others.
                obj.GetComponent<Canvas>().sortingOrder = 32767;
                var tran = obj.transform.Find("Root");
                var child = new GameObject();
                child.transform.SetParent(tran, false);
                child.AddComponent<Nirvana.UIBlock>();
                block = (UnityEngine.RectTransform)child.transform;
                // Pivot and both anchors sit at the top-left, so changing sizeDelta grows the
                // rectangle right and down from the screen corner, matching the GUI rectangles
                // drawn from (0,0).
                block.pivot = new Vector2(0, 1);
                block.anchorMin = new Vector2(0, 1);
                block.anchorMax = new Vector2(0, 1);
                block.anchoredPosition = UnityEngine.Vector2.zero;
                return block;
            }
            return null;
        }
    }

    /// <summary>
    /// Uses 1024-based units with one decimal above bytes. Examples: 512 gives "512B", 1536 gives
    /// "1.5KB", 5242880 gives "5.0MB". Negative differences from CompareList stay in the byte
    /// branch, so -2048 gives "-2048B".
    /// </summary>
    static string FormatBytes(double bytes)
    {
        // B
        if (bytes < 1024)
        {
            return string.Format("{0}B", bytes.ToString());
        }
        // KB
        if (bytes < 1024 * 1024)
        {
            return string.Format("{0}KB", (bytes / 1024.0f).ToString("0.0"));
        }
        // MB
        return string.Format("{0}MB", (bytes / 1024.0f / 1024.0f).ToString("0.0"));
    }

    /// <summary>
    /// In a debug build with useProfiler on, the profiler size is used for every type. Otherwise
    /// only textures and meshes get an estimate and shaders, bundles and materials report 0, which
    /// keeps their byte totals at zero in those builds.
    /// </summary>
    static long GetObjectRuntimeMemory(Object obj, Tag tag)
    {
        if (UnityEngine.Debug.isDebugBuild && useProfiler)
        {
            return UnityEngine.Profiling.Profiler.GetRuntimeMemorySizeLong(obj);
        }
        else
        {
            if (tag == Tag.Texture)
            {
                return GetTextureMemory(obj);
            }
            if (tag == Tag.Mesh)
            {
                return GetMeshMemory(obj);
            }
        }
        return 0;
    }

    /// <summary>
    /// Returns the fraction of 4 bytes per pixel that each format uses; unknown formats count as
    /// the full 4 bytes. Example: ETC2_RGB gives 4*0.125 = 0.5 byte per pixel, so a 512x512 texture
    /// estimates to 131072 bytes, "128.0KB".
    /// </summary>
    static double GetTextureFactor(TextureFormat format)
    {
        if (format == TextureFormat.ARGB32)
        {
            return 1.0;
        }
        if (format == TextureFormat.RGB24)
        {
            return 0.75;
        }
        if (format == TextureFormat.RGBA4444 || format == TextureFormat.ARGB4444 || format == TextureFormat.RGB565)
        {
            return 0.5;
        }
        if (format == TextureFormat.Alpha8 || format == TextureFormat.R8)
        {
            return 0.25;
        }
        if (format == TextureFormat.ETC2_RGBA8)
        {
            return 0.25;
        }
        if (format == TextureFormat.DXT5)
        {
            return 0.25;
        }
        if (format == TextureFormat.DXT1)
        {
            return 0.125;
        }
        if (format == TextureFormat.ETC2_RGB || format == TextureFormat.ETC2_RGBA1 || format == TextureFormat.ETC_RGB4Crunched)
        {
            return 0.125;
        }
        if (format == TextureFormat.ASTC_RGBA_6x6 || format == TextureFormat.ASTC_RGB_6x6)
        {
            return 0.1125f;
        }
        if (format == TextureFormat.ASTC_RGBA_8x8 || format == TextureFormat.ASTC_RGB_8x8)
        {
            return 0.0625f;
        }
        return 1.0;
    }

    /// <summary>
    /// Example: a 1024x1024 DXT5 texture is 1024*1024*4*0.25 = 1048576 bytes; with mipmaps a third
    /// is added, 1048576 + 349525 = 1398101, shown as "1.3MB".
    /// </summary>
    static long GetTexture2DMemory(Texture2D texture2D)
    {
        if (null == texture2D)
        {
            return 0;
        }
        long bytes = (long)(texture2D.width * texture2D.height * RGBA_PIXEL_SIZE * GetTextureFactor(texture2D.format));
        if (texture2D.mipmapCount > 1)
        {
            // A full mip chain adds about one third of the top level, so any mipmapCount above one
            // adds bytes/3 using integer division.
            bytes = bytes + bytes / 3;
        }
        return bytes;
    }

    /// <summary>
    /// Multiplier on the 4-byte base: 4-channel float or int formats count 16 bytes per pixel,
    /// 64-bit and half formats 8, everything else 4.
    /// </summary>
    static int GetRenderTextureFactor(RenderTextureFormat format)
    {
        if (format == RenderTextureFormat.ARGBFloat || format == RenderTextureFormat.ARGBInt)
        {
            return 4;
        }
        if (format == RenderTextureFormat.ARGB64 || format == RenderTextureFormat.ARGBHalf)
        {
            return 2;
        }
        if (format == RenderTextureFormat.ARGB32)
        {
            return 1;
        }
        return 1;
    }

    /// <summary>
    /// Maps depth buffer bits to bytes per pixel: none gives 0, up to 16 bits gives 2, anything
    /// larger gives 4.
    /// </summary>
    static int GetRenderTextureDepthSize(int depthBits)
    {
        if (depthBits <= 0)
        {
            return 0;
        }
        if (depthBits <= 16)
        {
            return 2;
        }
        return 4;
    }

    /// <summary>
    /// Color bytes are scaled by slice count and mipmaps first, then one depth buffer is added, and
    /// finally everything is multiplied by the MSAA sample count. Example: 1920x1080 ARGB32 with
    /// 24-bit depth and no AA is 8294400 + 8294400 = 16588800 bytes, "15.8MB"; with antiAliasing 2
    /// it doubles to 33177600, "31.6MB".
    /// </summary>
    static long GetRenderTextureMemory(RenderTexture rt)
    {
        if (null == rt)
        {
            return 0;
        }
        // 压缩或者深度格式的，显存无法计算，只能得到具体w和h，因此只能近似计算
        int rtFormatSize = 0;
        if (rt.format == RenderTextureFormat.Shadowmap)
        {
            rtFormatSize = 0;
        }
        else if (rt.format == RenderTextureFormat.Depth)
        {
            rtFormatSize = 0;
        }
        else
        {
            rtFormatSize = RGBA_PIXEL_SIZE * GetRenderTextureFactor(rt.format);
        }
        // Shadowmap and Depth formats leave the color part at zero, so only the depth term below
        // contributes for them.
        long bytes = rt.width * rt.height * rtFormatSize;

        // Volume and array textures scale by volumeDepth, and a cube by its six faces; plain 2D
        // textures keep a single slice.
        var dimension = rt.descriptor.dimension;
        if (dimension == UnityEngine.Rendering.TextureDimension.Tex3D || dimension == UnityEngine.Rendering.TextureDimension.Tex2DArray || dimension == UnityEngine.Rendering.TextureDimension.CubeArray)
        {
            bytes = bytes * rt.descriptor.volumeDepth;
        }
        else if (dimension == UnityEngine.Rendering.TextureDimension.Cube)
        {
            bytes = bytes * 6;
        }

        // 有mipmap，显存大一些
        if (rt.descriptor.autoGenerateMips)
        {
            // Mip bytes are added only when mips are both enabled and generated automatically.
            if (rt.descriptor.useMipMap)
            {
                bytes = bytes + bytes / 3;
            }
        }

        // The depth term is added after the slice multiply, so a cube render texture counts six
        // color faces but only one depth buffer.
        bytes = bytes + rt.width * rt.height * GetRenderTextureDepthSize(rt.depth);
        bytes = bytes * rt.antiAliasing;
        return (long)bytes;
    }

    /// <summary>
    /// Texture2D and RenderTexture get their own estimates; any other Texture, such as a cubemap or
    /// 3D texture, is counted as a single width*height plane at 4 bytes per pixel.
    /// </summary>
    static long GetTextureMemory(UnityEngine.Object obj)
    {
        var tex2D = obj as UnityEngine.Texture2D;
        if (null != tex2D)
        {
            return GetTexture2DMemory(tex2D);
        }
        var rt = obj as RenderTexture;
        if (null != rt)
        {
            return GetRenderTextureMemory(rt);
        }
        var tex = obj as UnityEngine.Texture;
        if (null == tex)
        {
            return 0;
        }
        var bytes = tex.width * tex.height * RGBA_PIXEL_SIZE;
        return bytes;
    }

    /// <summary>
    /// Estimates vertexCount*120 bytes, raises it when the mesh has bone weights, and halves it for
    /// 16-bit indices. Example: 1000 vertices give 120000; skinned, 120000 + 159960 = 279960; with
    /// UInt16 indices that becomes 139980, "136.7KB".
    /// </summary>
    static long GetMeshMemory(UnityEngine.Object obj)
    {
        var mesh = obj as Mesh;
        if (null == mesh)
        {
            return 0;
        }
        long byteCount = mesh.vertexCount * VERT_SIZE;
        if (null == boneWeights)
        {
            boneWeights = new List<BoneWeight>();
        }
        else
        {
            boneWeights.Clear();
        }
        // Fills the shared buffer; only whether it ends up non-empty matters, not its contents.
        mesh.GetBoneWeights(boneWeights);
        if (boneWeights.Count > 0)
        {
            // Adding 1.333 times the base makes a skinned mesh cost about 2.33 times an unskinned
            // one of the same vertex count.
            byteCount += (long)(byteCount * 1.333);
        }
        if (mesh.indexFormat == UnityEngine.Rendering.IndexFormat.UInt16)
        {
            byteCount = byteCount / 2;
        }
        return byteCount;
    }

    [LuaInterface.NoToLuaAttribute]
    public static void Update()
    {
        DoUpdate();
    }

    /// <summary>
    /// State of the time-sliced pass: timer is the earliest time the next pass may start,
    /// curUpdateIndex the next tag to collect, and map the objects already counted in this pass.
    /// CollectAll clears and fills the same map.
    /// </summary>
    static float timer = 0;
    static int curUpdateIndex = 0;
    static HashSet<Object> map = new HashSet<Object>();

    /// <summary>
    /// Each call after the timer expires collects one tag, so a full pass takes six consecutive
    /// calls; only after the sixth are PSS and the total refreshed and the next pass pushed at
    /// least one second ahead. Outside play mode nothing runs.
    /// </summary>
    static void DoUpdate()
    {
        if (!Application.isPlaying)
        {
            return;
        }
        if (Time.realtimeSinceStartup < timer)
        {
            return;
        }
        // The set is cleared only when a pass starts, so an object seen under an earlier tag in
        // the same pass is skipped under later ones.
        if (curUpdateIndex == 0)
        {
            map.Clear();
        }
        Collect((Tag)curUpdateIndex++, false);
        if (curUpdateIndex >= 6)
        {
            curUpdateIndex = 0;
            // The call's result is multiplied by 1024*1024, so it is taken as megabytes and stored
            // in bytes.
            curPssBytes = pss.GetUsedPssMemory() * 1024 * 1024;
            // The combined figure sums only mesh, texture and shader bytes; bundle, material and
            // game object bytes are left out.
            curTotalBytes = curTotalMeshBytes + curTotalTextureBytes + curTotalShaderBytes;
            timer = Time.realtimeSinceStartup + 1.0f;
        }
    }

    /// <summary>
    /// Routes each tag to its Unity type and to its own live counters, list and snapshot fields;
    /// any tag not matched earlier, including Texture, falls to the texture branch.
    /// </summary>
    static void Collect(Tag tag, bool isSave)
    {
        System.Type type = null;
        if (tag == Tag.Bundle)
        {
            type = typeof(UnityEngine.AssetBundle);
            Collect(tag, type, isSave, ref curTotalBundleBytes, ref curBundleTotalCount, bundleList, ref totalBundleBytes, ref totalBundleCount);
        }
        else if (tag == Tag.Material)
        {
            type = typeof(UnityEngine.Material);
            Collect(tag, type, isSave, ref curTotalMatBytes, ref curMatTotalCount, materialList, ref totalMatBytes, ref totalMatCount);
        }
        else if (tag == Tag.Mesh)
        {
            type = typeof(UnityEngine.Mesh);
            Collect(tag, type, isSave, ref curTotalMeshBytes, ref curMeshTotalCount, meshList, ref totalMeshBytes, ref totalMeshCount);
        }
        else if (tag == Tag.Shader)
        {
            type = typeof(UnityEngine.Shader);
            Collect(tag, type, isSave, ref curTotalShaderBytes, ref curShaderTotalCount, shaderList, ref totalShaderBytes, ref totalShaderCount);
        }
        else if (tag == Tag.GameObject)
        {
            type = typeof(UnityEngine.GameObject);
            Collect(tag, type, isSave, ref curTotalGameObjectBytes, ref curGameobjTotalCount, gameobjList, ref totalGameObjectBytes, ref totalGameobjCount);
        }
        else
        {
            type = typeof(UnityEngine.Texture);
            Collect(tag, type, isSave, ref curTotalTextureBytes, ref curTexureTotalCount, textureList, ref totalTextureBytes, ref totalTextureCount);
        }
    }

    /// <summary>
    /// Finds all loaded objects of the type, skips those already in map, adds their sizes to
    /// curByte and, when isSave is true, records an item per object and sorts the list. The
    /// snapshot fields totalByte and totalCount are written only when isSave is true.
    /// </summary>
    static void Collect(Tag tag, System.Type type, bool isSave, ref long curByte, ref int curCount, List<MemoryItem> list, ref long totalByte, ref int totalCount)
    {
        curByte = 0L;
        // Without isSave the list keeps its previous contents, so the overlay and reports keep
        // showing the last refresh while the live counters move on.
        if (isSave)
        {
            list.Clear();
        }
        var objs = Resources.FindObjectsOfTypeAll(type);
        // The count starts at the full array length; objects later skipped because map already
        // holds them stay in this count, though their bytes are not added.
        curCount = objs.Length;
        // Game objects get no size estimate: without isSave only the count is updated, and curByte
        // stays at zero.
        if (tag != Tag.GameObject)
        {
            for (int i = 0; i < objs.Length; ++i)
            {
                var go = objs[i];
                if (map.Contains(go))
                {
                    continue;
                }
                map.Add(go);
                // Meshes under 40960 bytes are dropped only if they are also unnamed or named
                // TextMesh, and each drop lowers curCount by one; a small named mesh or a large
                // TextMesh still counts.
                var bytesSize = GetObjectRuntimeMemory(go, tag);
                // 太小的mesh跳过
                if (tag == Tag.Mesh && bytesSize < 10 * 1024 * 4)
                {
                    if (string.IsNullOrEmpty(go.name) || go.name == "TextMesh")
                    {
                        curCount = curCount - 1;
                        continue;
                    }
                }
                curByte = curByte + bytesSize;
                if (isSave)
                {
                    string bytesText = FormatBytes(bytesSize);
                    string log = string.Empty;
                    // The detail column shows dimensions plus format for Texture2D and
                    // RenderTexture, dimensions only for other textures, and vertex count for
                    // meshes; other types leave it empty.
                    if (tag == Tag.Texture)
                    {
                        var tex2D = go as Texture2D;
                        if (null != tex2D)
                        {
                            log = string.Format("{0}*{1} {2}", tex2D.width, tex2D.height, tex2D.format);
                        }
                        else
                        {
                            var rt = go as RenderTexture;
                            if (null != rt)
                            {
                                log = string.Format("{0}*{1} {2}", rt.width, rt.height, rt.format);
                            }
                            else
                            {
                                var tex = (Texture)go;
                                log = string.Format("{0}*{1}", tex.width, tex.height);
                            }
                        }
                    }
                    else if (tag == Tag.Mesh)
                    {
                        var mesh = (Mesh)go;
                        log = string.Format("vertex:{0}", mesh.vertexCount);
                    }
                    var item = new MemoryItem(go.name, bytesText, bytesSize, log);
                    item.InstanceID = go.GetInstanceID();
                    list.Add(item);
                }
            }
            // Sorts largest first, so the overlay's 501-row cut and the report files both start
            // with the biggest objects.
            if (isSave)
            {
                list.Sort((MemoryItem a, MemoryItem b) =>
                {
                    return b.bytes.CompareTo(a.bytes);
                });
                totalCount = curCount;
                totalByte = curByte;
            }
        }
        else if (isSave)
        {
            // Game objects are recorded with size text "unkonw" and 0 bytes; the snapshot gets the
            // count while the byte total stays zero.
            for (int i = 0; i < objs.Length; ++i)
            {
                var go = objs[i];
                if (map.Contains(go))
                {
                    continue;
                }
                map.Add(go);
                var item = new MemoryItem(go.name, "unkonw", 0, string.Empty);
                item.InstanceID = go.GetInstanceID();
                list.Add(item);
            }
            totalCount = curCount;
            totalByte = curByte;
        }
    }


    /// <summary>
    /// Clears map so one pass over all six tags sees every object once, then refreshes PSS and the
    /// combined total; with isSave it also stamps the time and freezes the totals shown in the
    /// snapshot rows.
    /// </summary>
    static void CollectAll(bool isSave)
    {
        if (!Application.isPlaying)
        {
            return;
        }
        // 重新计算
        map.Clear();
        // Collects in Tag order, Texture through GameObject, so earlier tags claim any object that
        // would also match a later type.
        for (int i = 0; i < 6; ++i)
        {
            Collect((Tag)i, isSave);
        }
        curPssBytes = pss.GetUsedPssMemory() * 1024 * 1024;
        curTotalBytes = curTotalMeshBytes + curTotalTextureBytes + curTotalShaderBytes;

        if (isSave)
        {
            frameTimeStamp = Time.realtimeSinceStartup;
            totalBytes = curTotalBytes;
            totalPssBytes = curPssBytes;
        }
    }

    /// <summary>
    /// Takes a baseline for CompareList from the last refresh, not from a new collect, so pressing
    /// record before any refresh stores empty lists and zero totals.
    /// </summary>
    static void SaveList()
    {
        savedTextureList.Clear();
        savedMeshList.Clear();
        savedGameobjList.Clear();
        savedShaderList.Clear();
        savedBundleList.Clear();
        savedMaterialList.Clear();
        for (int i = 0; i < textureList.Count; ++i)
        {
            savedTextureList.Add(textureList[i]);
        }

        for (int i = 0; i < meshList.Count; ++i)
        {
            savedMeshList.Add(meshList[i]);
        }
        for (int i = 0; i < gameobjList.Count; ++i)
        {
            savedGameobjList.Add(gameobjList[i]);
        }
        for (int i = 0; i < shaderList.Count; ++i)
        {
            savedShaderList.Add(shaderList[i]);
        }
        for (int i = 0; i < bundleList.Count; ++i)
        {
            savedBundleList.Add(bundleList[i]);
        }
        for (int i = 0; i < materialList.Count; ++i)
        {
            savedMaterialList.Add(materialList[i]);
        }
        // Only these totals are kept; CompareList reads the timestamp, texture count and overall
        // bytes from them.
        savedFrameTimeStamp = frameTimeStamp;
        savedTotalTextureCount = totalTextureCount;
        savedTotalBytes = totalBytes;
        savedPssBytes = totalPssBytes;
        savedTotalTextureBytes = totalTextureBytes;
        savedTotalMeshBytes = totalMeshBytes;
        savedTotalShaderBytes = totalShaderBytes;
        savedTotalBundleBytes = totalBundleBytes;
    }

    /// <summary>
    /// Both sets start empty and stay empty when GameRoot.Instance is null or both id arrays are
    /// empty, so lookups then find nothing. Duplicate ids collapse into one entry.
    /// </summary>
    static void GetLuaResourceMap(out HashSet<int> resourceMap, out HashSet<int> instanceMap)
    {
        resourceMap = new HashSet<int>();
        instanceMap = new HashSet<int>();
        if (null == GameRoot.Instance)
        {
            return;
        }
        int[] arr = GameRoot.Instance.GetAllResources();
        int[] arr2 = GameRoot.Instance.GetAllGameObject();
        if (arr.Length <= 0 && arr2.Length <= 0)
        {
            return;
        }
        foreach (var item in arr)
        {
            if (!resourceMap.Contains(item))
            {
                resourceMap.Add(item);
            }
        }
        foreach (var item in arr2)
        {
            if (!instanceMap.Contains(item))
            {
                instanceMap.Add(item);
            }
        }
    }

    /// <summary>
    /// Compares the last refresh against the recording and overwrites TextureCompare.txt each time
    /// it runs.
    /// </summary>
    static void CompareList()
    {
        // The recorded texture list stands in for the whole recording; if it is empty, nothing is
        // compared or written.
        if (savedTextureList.Count <= 0)
        {
            return;
        }
        HashSet<int> resourceMap, instanceMap;
        GetLuaResourceMap(out resourceMap, out instanceMap);
        // These differences are current minus recorded, so a positive value means growth since
        // recording; the header line above uses live counters instead.
        var byteDiff = totalBytes - savedTotalBytes;
        var texDiff = totalTextureCount - savedTotalTextureCount;
        float timeDiff = frameTimeStamp - savedFrameTimeStamp;
        var strBuilder = new StringBuilder();
        strBuilder.AppendFormat("游戏运行时间：{0}\n", Time.realtimeSinceStartup);
        strBuilder.AppendFormat("{0}\n\n", GetInfo());
        strBuilder.AppendFormat("DiffTime:{0} DiffCount:{1} DiffBytes:{2}\n", timeDiff, texDiff, FormatBytes(byteDiff));
        strBuilder.Append("\n\n------------------------Texture----------------------------\n");
        List<MemoryItem> addList;
        List<MemoryItem> reduceList;
        CompareList(savedTextureList, textureList, out addList, out reduceList);
        strBuilder.AppendFormat("TextureAddList\n");
        strBuilder.Append(ListToString(addList));
        strBuilder.AppendFormat("\nTextureReduceList\n");
        strBuilder.Append(ListToString(reduceList));
        // Traceback lookups run only on added entries, since only new objects are followed back to
        // their owners.
        var texTraces = FindTextureReferences(addList, resourceMap, instanceMap);
        if (texTraces.Count > 0)
        {
            strBuilder.Append("\n\n------------------------Lua TraceBack----------------------------\n");
            for (int i = 0; i < texTraces.Count; i++)
            {
                var str = texTraces[i];
                strBuilder.AppendFormat("\t{0}", str);
            }
        }

        strBuilder.Append("\n\n------------------------Mesh----------------------------\n");
        CompareList(savedMeshList, meshList, out addList, out reduceList);
        strBuilder.AppendFormat("MeshAddList\n");
        strBuilder.Append(ListToString(addList));
        strBuilder.AppendFormat("\nMeshReduceList\n");
        strBuilder.Append(ListToString(reduceList));
        // Added meshes go through the same lookup as textures, keyed by their instance ids.
        texTraces = FindTextureReferences(addList, resourceMap, instanceMap);
        if (texTraces.Count > 0)
        {
            strBuilder.Append("\n\n------------------------Lua TraceBack----------------------------\n");
            for (int i = 0; i < texTraces.Count; i++)
            {
                var str = texTraces[i];
                strBuilder.AppendFormat("\t{0}", str);
            }
        }

        strBuilder.Append("\n\n------------------------Material----------------------------\n");
        CompareList(savedMaterialList, materialList, out addList, out reduceList);
        strBuilder.AppendFormat("MaterialAddList\n");
        strBuilder.Append(ListToString(addList));
        strBuilder.AppendFormat("\nMaterialReduceList\n");
        strBuilder.Append(ListToString(reduceList));
        texTraces = FindMaterialReferences(addList, resourceMap, instanceMap);
        if (texTraces.Count > 0)
        {
            strBuilder.Append("\n\n------------------------Lua TraceBack----------------------------\n");
            for (int i = 0; i < texTraces.Count; i++)
            {
                var str = texTraces[i];
                strBuilder.AppendFormat("\t{0}", str);
            }
        }

        strBuilder.Append("\n\n------------------------Shader----------------------------\n");
        CompareList(savedShaderList, shaderList, out addList, out reduceList);
        strBuilder.AppendFormat("ShaderAddList\n");
        strBuilder.Append(ListToString(addList));
        strBuilder.AppendFormat("\nShaderReduceList\n");
        strBuilder.Append(ListToString(reduceList));

        strBuilder.Append("\n\n------------------------AssetBundle----------------------------\n");
        // Bundles are compared with name matching so an entry whose id changed but whose name
        // matches one that disappeared is dropped from both lists.
        CompareList(savedBundleList, bundleList, out addList, out reduceList, true);
        strBuilder.AppendFormat("AssetBundleAddList\n");
        strBuilder.Append(ListToString(addList));
        strBuilder.AppendFormat("\nAssetBundleReduceList\n");
        strBuilder.Append(ListToString(reduceList));

        strBuilder.Append("\n\n------------------------GameObject----------------------------\n");
        CompareList(savedGameobjList, gameobjList, out addList, out reduceList);
        strBuilder.AppendFormat("GameobjAddList\n");
        strBuilder.Append(ListToString(addList));
        strBuilder.AppendFormat("\nGameobjReduceList\n");
        strBuilder.Append(ListToString(reduceList));
        // For game objects the lookup checks the two id sets directly rather than following
        // references.
        texTraces = FindGameObjectReferences(addList, resourceMap, instanceMap);
        if (texTraces.Count > 0)
        {
            strBuilder.Append("\n\n------------------------Lua TraceBack----------------------------\n");
            for (int i = 0; i < texTraces.Count; i++)
            {
                var str = texTraces[i];
                strBuilder.AppendFormat("\t{0}", str);
            }
        }

        // Appended only when GameRoot returns leak text; an empty result adds no section.
        var luaLeak = GetAssetBundleLeak();
        if (!string.IsNullOrEmpty(luaLeak))
        {
            strBuilder.Append("\n\n------------------------AssetBundleLeak----------------------------\n");
            strBuilder.Append(luaLeak);
        }

        var path = Path.Combine(Application.persistentDataPath, "TextureCompare.txt");
        File.WriteAllText(path, strBuilder.ToString());
    }

    /// <summary>
    /// One reference found for an object: path is the text appended after the object's name, and an
    /// instanceID of 0 means no traceback is requested for it.
    /// </summary>
    struct ResourceItem
    {
        public string path;
        public int instanceID;
        public ResourceItem(string path, int instanceID)
        {
            this.path = path;
            this.instanceID = instanceID;
        }
    }

    /// <summary>
    /// Indexes packed sprites by their texture's instance id, then for each listed item asks
    /// FindTextureResources for references and emits one log entry per reference, each with a
    /// GameRoot traceback or a fixed fallback line.
    /// </summary>
    static List<string> FindTextureReferences(List<MemoryItem> textureList, HashSet<int> resourceMap, HashSet<int> instanceMap)
    {
        List<string> log = new List<string>();
        var allSprites = Resources.FindObjectsOfTypeAll(typeof(Sprite)) as Sprite[];
        var spriteMap = new Dictionary<int, List<Sprite>>();
        foreach (var item in allSprites)
        {
            // 只关心打包图集的
            if (!item.packed)
            {
                continue;
            }
            List<Sprite> array;
            int id = item.texture.GetInstanceID();
            if (!spriteMap.TryGetValue(id, out array))
            {
                array = new List<Sprite>();
                spriteMap.Add(id, array);
            }
            array.Add(item);
        }

        Dictionary<int, HashSet<Material>> materialsMap = new Dictionary<int, HashSet<Material>>();
        // map: object -- resource
        Dictionary<GameObject, HashSet<int>> gameObjectsMap = new Dictionary<GameObject, HashSet<int>>();
        for (int i = 0; i < textureList.Count; i++)
        {
            var item = textureList[i];
            var resources = FindTextureResources(item.InstanceID, resourceMap, instanceMap, spriteMap, materialsMap, gameObjectsMap);
            foreach (var res in resources)
            {
                string traceback = string.Empty;
                // A zero id is how FindTextureResources marks a material or sprite absent from
                // resourceMap; no traceback is requested for it.
                if (res.instanceID != 0)
                {
                    traceback = GameRoot.Instance.GetResTraceBack(res.instanceID);
                }
                if (string.IsNullOrEmpty(traceback))
                {
                    traceback = "Not Find Lua TraceBack";
                }
                log.Add(string.Format("[{0}] [Texture]{1}{2} \n{3}\n\n", item.InstanceID, item.name, res.path, traceback));
            }
        }
        return log;
    }

    /// <summary>
    /// Gathers references in a fixed order: the id itself in resourceMap, game objects whose
    /// resource set contains it, materials using it with their game objects, then sprites cut from
    /// it with their game objects. An id found nowhere returns an empty list.
    /// </summary>
    static List<ResourceItem> FindTextureResources(int instanceID, HashSet<int> resourceMap, HashSet<int> instanceMap, Dictionary<int, List<Sprite>> spriteMap, Dictionary<int, HashSet<Material>> materialsMap, Dictionary<GameObject, HashSet<int>> gameObjectsMap)
    {
        List<ResourceItem> refList = new List<ResourceItem>();
        // 先在Lua里查找资源
        if (resourceMap.Contains(instanceID))
        {
            // The empty path means the log line shows the object's own name with nothing appended.
            ResourceItem item = new ResourceItem(string.Empty, instanceID);
            refList.Add(item);
        }
        foreach (var pair in gameObjectsMap)
        {
            var go = pair.Key;
            var resources = pair.Value;
            if (resources.Contains(instanceID))
            {
                var goID = go.GetInstanceID();
                ResourceItem item = new ResourceItem();
                // A game object whose id is in resourceMap is labelled as a prefab, any other as
                // an instance; either way its id is kept so a traceback is requested.
                if (resourceMap.Contains(goID))
                {
                    item = new ResourceItem(string.Format(" => [Prefab]{0}",go.name), goID);
                }
                else
                {
                    item = new ResourceItem(string.Format(" => [GameObject(Instance)]{0}", go.name), goID);
                }
                refList.Add(item);
            }
        }

        HashSet<Material> mats;
        if (materialsMap.TryGetValue(instanceID, out mats))
        {
            foreach (var item in mats)
            {
                var matID = item.GetInstanceID();
                // Materials not in resourceMap keep id 0 and so are listed without a traceback.
                if (resourceMap.Contains(matID))
                {
                    var refItem = new ResourceItem(string.Format(" => [Material]{0}", item.name), matID);
                    refList.Add(refItem);
                }
                else
                {
                    var refItem = new ResourceItem(string.Format(" => [Material]{0}", item.name), 0);
                    refList.Add(refItem);
                }

                foreach (var pair in gameObjectsMap)
                {
                    var go = pair.Key;
                    var goID = go.GetInstanceID();
                    var resources = pair.Value;
                    if (resources.Contains(matID))
                    {
                        ResourceItem itemRef = new ResourceItem();
                        if (resourceMap.Contains(goID))
                        {
                            itemRef = new ResourceItem(string.Format(" => [Material]{0} = > [Prefab]{1}", item.name, go.name), goID);
                        }
                        else
                        {
                            itemRef = new ResourceItem(string.Format(" => [Material]{0} = > [GameObject(Instance)]{1}", item.name, go.name), goID);
                        }
                        refList.Add(itemRef);
                    }
                }
            }
        }


        if (spriteMap.ContainsKey(instanceID))
        {
            var sprites = spriteMap[instanceID];
            foreach (var item in sprites)
            {
                var spriteID = item.GetInstanceID();
                // Sprites follow the same rule as materials: id kept when registered in
                // resourceMap, otherwise 0.
                if (resourceMap.Contains(spriteID))
                {
                    var refItem = new ResourceItem(string.Format(" => [Sprite]{0}", item.name), spriteID);
                    refList.Add(refItem);
                }
                else
                {
                    var refItem = new ResourceItem(string.Format(" => [Sprite]{0}", item.name), 0);
                    refList.Add(refItem);
                }

                foreach (var pair in gameObjectsMap)
                {
                    var go = pair.Key;
                    var goID = go.GetInstanceID();
                    var resources = pair.Value;
                    if (resources.Contains(spriteID))
                    {
                        ResourceItem itemRef = new ResourceItem();
                        if (resourceMap.Contains(goID))
                        {
                            itemRef = new ResourceItem(string.Format(" => [Sprite]{0} = > [Prefab]{1}", item.name, go.name), goID);
                        }
                        else
                        {
                            itemRef = new ResourceItem(string.Format(" => [Sprite]{0} = > [GameObject(Instance)]{1}", item.name, go.name), goID);
                        }
                        refList.Add(itemRef);
                    }
                }
            }
        }
        return refList;
    }

    /// <summary>
    /// Logs every listed game object whose id is in either set; an id in both is labelled as a
    /// prefab because resourceMap is checked first.
    /// </summary>
    static List<string> FindGameObjectReferences(List<MemoryItem> gameobjList, HashSet<int> resourceMap, HashSet<int> instanceMap)
    {
        List<string> log = new List<string>();
        for (int i = 0; i < gameobjList.Count; i++)
        {
            var item = gameobjList[i];
            var inResource = resourceMap.Contains(item.InstanceID);
            var inInstance = instanceMap.Contains(item.InstanceID);
            if (inResource || inInstance)
            {
                string traceback = string.Empty;
                traceback = GameRoot.Instance.GetResTraceBack(item.InstanceID);
                if (string.IsNullOrEmpty(traceback))
                {
                    traceback = "Not Find Lua TraceBack";
                }
                if (inResource)
                {
                    log.Add(string.Format("[{0}] [Prefab]{1} \n{2}\n\n", item.InstanceID, item.name, traceback));
                }
                else
                {
                    log.Add(string.Format("[{0}] [GameObject(Instance)]{1} \n{2}\n\n", item.InstanceID, item.name, traceback));
                }
            }
        }
        return log;
    }

    static List<string> FindMaterialReferences(List<MemoryItem> materialList, HashSet<int> resourceMap, HashSet<int> instanceMap)
    {
        List<string> log = new List<string>();
        return log;
    }

    /// <summary>
    /// Added means the id is present in newList but not in oldList, reduced the reverse; order
    /// within each result follows its source list. With matchByName, any add and reduce pair
    /// sharing a name is removed from both results.
    /// </summary>
    static void CompareList(List<MemoryItem> oldList, List<MemoryItem> newList, out List<MemoryItem> addList, out List<MemoryItem> reduceList, bool matchByName = false)
    {
        // Ids go into sets so each membership test is constant time instead of a scan of the other
        // list.
        HashSet<int> oldMap = new HashSet<int>();
        foreach (var item in oldList)
        {
            oldMap.Add(item.InstanceID);
        }
        HashSet<int> newMap = new HashSet<int>();
        foreach (var item in newList)
        {
            newMap.Add(item.InstanceID);
        }
        // 当前新增的
        addList = new List<MemoryItem>();
        for (int i = 0; i < newList.Count; i++)
        {
            var item = newList[i];
            var id = item.InstanceID;
            if (!oldMap.Contains(id))
            {
                addList.Add(item);
            }
        }

        // 当前减少的
        reduceList = new List<MemoryItem>();
        for (int i = 0; i < oldList.Count; i++)
        {
            var item = oldList[i];
            var id = item.InstanceID;
            if (!newMap.Contains(id))
            {
                reduceList.Add(item);
            }
        }

        // AB另外处理水果机逻辑
        if (matchByName)
        {
            List<MemoryItem> addHitList = new List<MemoryItem>();
            List<MemoryItem> reduceHitList = new List<MemoryItem>();
            // Each added item pairs with the first reduced item of the same name; the removals
            // happen after the scan so neither list changes while it is iterated.
            foreach (var addItem in addList)
            {
                foreach (var reduceItem in reduceList)
                {
                    if (addItem.name == reduceItem.name)
                    {
                        addHitList.Add(addItem);
                        reduceHitList.Add(reduceItem);
                        break;
                    }
                }
            }
            foreach (var item in addHitList)
            {
                addList.Remove(item);
            }
            foreach (var item in reduceHitList)
            {
                reduceList.Remove(item);
            }
        }
    }

    /// <summary>
    /// One tab-indented line per item with id, name and the pre-formatted size.
    /// </summary>
    static string ListToString(List<MemoryItem> list)
    {
        StringBuilder builder = new StringBuilder();
        for (int i = 0; i < list.Count; i++)
        {
            var item = list[i];
            builder.AppendFormat("\t[{0}]Name:{1},Bytes:{2}\n", item.InstanceID, item.name, item.size);
        }
        return builder.ToString();
    }

    /// <summary>
    /// Writes one list with the live summary and reference tracebacks into the TextureSnapShot
    /// folder, creating it if needed; mesh and material lists go through the texture reference
    /// lookup too.
    /// </summary>
    static void Save(List<MemoryItem> list, string fileName)
    {
        string dir = Path.Combine(Application.persistentDataPath, "TextureSnapShot");
        if (!Directory.Exists(dir))
        {
            Directory.CreateDirectory(dir);
        }
        var systemTime = System.DateTime.Now;
        // Colons in the time string are replaced because they are not allowed in file names on
        // some platforms; for example "14:03:27" gives "Texture_14_03_27.txt". Two saves within
        // the same second overwrite the same file.
        string path = Path.Combine(dir, string.Format("{0}_{1}.txt", fileName, systemTime.ToLongTimeString().Replace(':', '_')));
        StringBuilder builder = new StringBuilder();
        builder.AppendFormat("游戏运行时间：{0}\n", Time.realtimeSinceStartup);
        builder.AppendFormat("{0}\n\n", GetInfo());
        builder.Append(ListToString(list));
        HashSet<int> resourceMap, instanceMap;
        GetLuaResourceMap(out resourceMap, out instanceMap);
        var texTraces = FindTextureReferences(list, resourceMap, instanceMap);
        if (texTraces.Count > 0)
        {
            builder.Append("\n\n------------------------Lua TraceBack----------------------------\n");
            for (int i = 0; i < texTraces.Count; i++)
            {
                var str = texTraces[i];
                builder.AppendFormat("{0}", str);
            }
        }
        File.WriteAllText(path, builder.ToString());
    }

    /// <summary>
    /// Writes nothing when there is no leak text. It does not create the folder, so it depends on a
    /// Save call having run first, as the overlay's save button does.
    /// </summary>
    static void SaveAssetBundleLeak()
    {
        var str = GetAssetBundleLeak();
        if (string.IsNullOrEmpty(str))
        {
            return;
        }
        string dir = Path.Combine(Application.persistentDataPath, "TextureSnapShot");
        var systemTime = System.DateTime.Now;
        string path = Path.Combine(dir, string.Format("AssetBundleLeak_{0}.txt", systemTime.ToLongTimeString().Replace(':', '_')));
        File.WriteAllText(path, str);
    }

    /// <summary>
    /// Turns GameRoot's leak strings into labelled blocks; it returns an empty string when
    /// GameRoot.Instance is missing or returns null, which callers treat as nothing to report.
    /// </summary>
    static string GetAssetBundleLeak()
    {
        if (GameRoot.Instance)
        {
            StringBuilder strbuilder = new StringBuilder();
            var str = GameRoot.Instance.GetAssetBundleLeak();
            if (str == null) { return string.Empty; }
            for (int i = 0; i < str.Length; i++)
            {
                var s = str[i];
                string tag = "assetbundle_leak";
                // Index 0 and any index beyond 2 get the plain leak label; only indices 1 and 2
                // get their own labels.
                if (i == 1)
                {
                    tag = "assetbundle_leak_detail";
                }
                else if (i == 2)
                {
                    tag = "res_pool_leak";
                }
                strbuilder.Append(tag);
                strbuilder.Append("\n");
                strbuilder.Append(s);
                strbuilder.Append("\n");
            }
            return strbuilder.ToString();
        }
        return string.Empty;
    }
}
