// Stand-in for Unity's Shader (engine API): named shaders, stable property ids, global properties and keywords; compiles nothing.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed partial class Shader : Object
    {
        static readonly Dictionary<string, int> ids = new Dictionary<string, int>();
        static readonly Dictionary<string, Shader> byName = new Dictionary<string, Shader>();
        static readonly Dictionary<int, object> globals = new Dictionary<int, object>();
        static readonly HashSet<string> globalKeywords = new HashSet<string>();

        public static int globalMaximumLOD { get; set; } = int.MaxValue;
        public int maximumLOD { get; set; } = int.MaxValue;
        /// <summary>
        /// Always true in this stub, while in Unity it depends on whether the shader can run on the
        /// current graphics hardware.
        /// </summary>
        public bool isSupported { get { return true; } }
        public int renderQueue { get; set; } = 2000;

        Shader(string shaderName) { name = shaderName; }

        public static Shader Find(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            Shader s;
            // Any non-empty name yields a shader, created on first request and reused after that,
            // unlike Unity, which returns null for a name it has no shader for.
            if (!byName.TryGetValue(name, out s) || s == null) byName[name] = s = new Shader(name);
            return s;
        }

        public static int PropertyToID(string name)
        {
            int id;
            if (!ids.TryGetValue(name, out id)) ids[name] = id = ids.Count + 1;
            return id;
        }

        internal static string IDToName(int id)
        {
            foreach (var kv in ids) if (kv.Value == id) return kv.Key;
            return null;
        }

        internal static T GetValue<T>(Dictionary<int, object> d, int id)
        {
            object v;
            return d.TryGetValue(id, out v) && v is T ? (T)v : default(T);
        }

        public static void SetGlobalFloat(string name, float value) { globals[PropertyToID(name)] = value; }
        public static void SetGlobalFloat(int id, float value) { globals[id] = value; }
        public static void SetGlobalInt(string name, int value) { globals[PropertyToID(name)] = (float)value; }
        public static void SetGlobalColor(string name, Color value) { globals[PropertyToID(name)] = value; }
        public static void SetGlobalVector(string name, Vector4 value) { globals[PropertyToID(name)] = value; }
        public static void SetGlobalVector(int id, Vector4 value) { globals[id] = value; }
        public static void SetGlobalTexture(string name, Texture value) { globals[PropertyToID(name)] = value; }
        public static void SetGlobalTexture(int id, Texture value) { globals[id] = value; }
        public static void SetGlobalMatrix(string name, Matrix4x4 value) { globals[PropertyToID(name)] = value; }
        public static void SetGlobalFloatArray(string name, float[] values) { globals[PropertyToID(name)] = (float[])values.Clone(); }
        public static void SetGlobalVectorArray(string name, Vector4[] values) { globals[PropertyToID(name)] = (Vector4[])values.Clone(); }
        public static void SetGlobalVectorArray(string name, List<Vector4> values) { globals[PropertyToID(name)] = values.ToArray(); }

        public static float GetGlobalFloat(string name) { return GetValue<float>(globals, PropertyToID(name)); }
        public static int GetGlobalInt(string name) { return (int)GetGlobalFloat(name); }
        public static Color GetGlobalColor(string name) { return GetValue<Color>(globals, PropertyToID(name)); }
        public static Vector4 GetGlobalVector(string name) { return GetValue<Vector4>(globals, PropertyToID(name)); }
        public static Texture GetGlobalTexture(string name) { return GetValue<Texture>(globals, PropertyToID(name)); }
        public static Matrix4x4 GetGlobalMatrix(string name) { return GetValue<Matrix4x4>(globals, PropertyToID(name)); }
        public static float[] GetGlobalFloatArray(string name) { return GetValue<float[]>(globals, PropertyToID(name)); }
        public static Vector4[] GetGlobalVectorArray(string name) { return GetValue<Vector4[]>(globals, PropertyToID(name)); }

        public static void EnableKeyword(string keyword) { globalKeywords.Add(keyword); }
        public static void DisableKeyword(string keyword) { globalKeywords.Remove(keyword); }
        public static bool IsKeywordEnabled(string keyword) { return globalKeywords.Contains(keyword); }
        /// <summary>
        /// Does nothing in this stub, unlike Unity, which prewarms shader variants.
        /// </summary>
        public static void WarmupAllShaders() { }
    }
}
