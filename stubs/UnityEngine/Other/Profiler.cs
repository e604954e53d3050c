// Stand-in for Unity's Profiler (engine API): memory figures come from this process (GC and working set); samples are counted, not recorded.
using System;
using System.Diagnostics;

namespace UnityEngine.Profiling
{
    public enum ProfilerArea { CPU, GPU, Rendering, Memory, Audio, Video, Physics, Physics2D, NetworkMessages, NetworkOperations, UI, UIDetails, GlobalIllumination }

    public sealed partial class Profiler
    {
        static readonly bool[] s_areas = new bool[Enum.GetValues(typeof(ProfilerArea)).Length];
        static uint s_tempAllocator = 262144;
        [ThreadStatic] static int s_depth;

        public static bool supported => true;
        public static bool enabled { get; set; }
        public static string logFile { get; set; } = "";
        public static bool enableBinaryLog { get; set; }
        public static int maxNumberOfSamplesPerFrame { get; set; } = 8000000;
        public static long maxUsedMemory { get; set; }
        public static long usedHeapSizeLong => GC.GetTotalMemory(false);

        public static void BeginSample(string name) { s_depth++; }
        public static void BeginSample(string name, Object targetObject) { s_depth++; }
        public static void EndSample() { if (s_depth > 0) s_depth--; }
        /// <summary>
        /// Only stores the flag for GetAreaEnabled to read back; nothing is profiled either way,
        /// whereas Unity turns data collection for that area on or off.
        /// </summary>
        public static void SetAreaEnabled(ProfilerArea area, bool enabled) { s_areas[(int)area] = enabled; }
        public static bool GetAreaEnabled(ProfilerArea area) { return s_areas[(int)area]; }

        public static long GetMonoHeapSizeLong() { return Math.Max(GC.GetGCMemoryInfo().HeapSizeBytes, GC.GetTotalMemory(false)); }
        public static long GetMonoUsedSizeLong() { return GC.GetTotalMemory(false); }
        public static long GetTotalAllocatedMemoryLong() { return Environment.WorkingSet; }
        public static long GetTotalReservedMemoryLong() { using (var p = Process.GetCurrentProcess()) return Math.Max(p.PrivateMemorySize64, Environment.WorkingSet); }
        public static long GetTotalUnusedReservedMemoryLong() { return Math.Max(0L, GetTotalReservedMemoryLong() - GetTotalAllocatedMemoryLong()); }
        public static long GetAllocatedMemoryForGraphicsDriver() { return 0L; }
        public static bool SetTempAllocatorRequestedSize(uint size) { s_tempAllocator = size; return true; }
        public static uint GetTempAllocatorSize() { return s_tempAllocator; }

        /// <summary>Size of an object's data as the stand-in keeps it: texture pixels, mesh vertices, text bytes, audio samples.</summary>
        public static long GetRuntimeMemorySizeLong(Object o)
        {
            if (!o) return 0L;
            var tex = o as Texture;
            if (tex != null) return (long)tex.width * tex.height * 4;
            var mesh = o as Mesh;
            if (mesh != null) return (long)mesh.vertexCount * 32;
            var text = o as TextAsset;
            if (text != null) return text.bytes.Length;
            var clip = o as AudioClip;
            if (clip != null) return (long)clip.samples * clip.channels * 4;
            return 0L;
        }
    }
}
