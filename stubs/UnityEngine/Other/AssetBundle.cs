// Stand-in for Unity's AssetBundle, AssetBundleManifest, Hash128 and TextAsset (engine API): a bundle is a zip file of named assets.
// Format: each zip entry is one asset, its entry name the asset path (matched case-insensitively, also by file name with
// or without extension); entries ending in ".unity" are scene paths, each a UTF-8 text with one GameObject path a line
// ("Main", "Main/Camera"): the objects SceneManager.LoadScene makes for that scene while the bundle is loaded. Loaded
// assets are blank placeholders of the requested type named after the asset, except TextAsset (the entry's bytes), Texture2D or Texture (the entry's image, when it has one) and an entry named "AssetBundleManifest", a UTF-8 text
// with one line per bundle: "bundleName: dep1, dep2".
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace UnityEngine
{
    public partial class AssetBundle : Object
    {
        static readonly List<AssetBundle> s_loaded = new List<AssetBundle>();
        readonly Dictionary<string, byte[]> m_entries = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, Object> m_assets = new Dictionary<string, Object>();

        public bool isStreamedSceneAssetBundle => m_entries.Keys.Any(IsScene);
        static bool IsScene(string n) { return n.EndsWith(".unity", StringComparison.OrdinalIgnoreCase); }

        public static AssetBundle LoadFromFile(string path) { return LoadFromFile(path, 0, 0); }
        /// <summary>
        /// The crc argument is ignored in this stub. Unity checks the CRC and fails the load when
        /// it does not match.
        /// </summary>
        public static AssetBundle LoadFromFile(string path, uint crc) { return LoadFromFile(path, crc, 0); }
        public static AssetBundle LoadFromFile(string path, uint crc, ulong offset)
        {
            if (!File.Exists(path)) { Debug.LogError("Unable to open archive file: " + path); return null; }
            var bytes = File.ReadAllBytes(path);
            if (offset > 0) bytes = bytes.Skip((int)offset).ToArray();
            return Open(bytes, Path.GetFileName(path));
        }
        public static AssetBundle LoadFromMemory(byte[] binary) { return LoadFromMemory(binary, 0); }
        public static AssetBundle LoadFromMemory(byte[] binary, uint crc) { return Open(binary, ""); }
        /// <summary>
        /// The request is already complete when it is returned, because loading happens
        /// synchronously. Unity loads in the background and the request finishes later.
        /// </summary>
        public static AssetBundleCreateRequest LoadFromFileAsync(string path) { return AssetBundleCreateRequest.Done(LoadFromFile(path)); }
        public static AssetBundleCreateRequest LoadFromFileAsync(string path, uint crc) { return AssetBundleCreateRequest.Done(LoadFromFile(path, crc)); }
        public static AssetBundleCreateRequest LoadFromMemoryAsync(byte[] binary) { return AssetBundleCreateRequest.Done(LoadFromMemory(binary)); }

        static AssetBundle Open(byte[] bytes, string name)
        {
            var ab = new AssetBundle { name = name };
            try
            {
                using (var zip = new ZipArchive(new MemoryStream(bytes), ZipArchiveMode.Read))
                    foreach (var e in zip.Entries)
                    {
                        if (e.FullName.EndsWith("/")) continue;
                        using (var s = e.Open()) { var ms = new MemoryStream(); s.CopyTo(ms); ab.m_entries[e.FullName.Replace('\\', '/')] = ms.ToArray(); }
                    }
            }
            catch (InvalidDataException) { Debug.LogError("Failed to read data for the AssetBundle '" + name + "'."); return null; }
            // Loading the same bundle twice adds a second entry here. Unity logs an error and
            // returns null when a bundle with the same content is already loaded.
            lock (s_loaded) s_loaded.Add(ab);
            return ab;
        }

        // The object paths of the scene of that name or path in a loaded bundle; null when no loaded bundle has it.
        internal static string[] SceneObjects(string scene)
        {
            foreach (var ab in GetAllLoadedAssetBundles())
                foreach (var k in ab.m_entries.Keys)
                    if (IsScene(k) && (string.Equals(k, scene, StringComparison.OrdinalIgnoreCase) || string.Equals(Path.GetFileNameWithoutExtension(k), scene, StringComparison.OrdinalIgnoreCase)))
                        return Encoding.UTF8.GetString(ab.m_entries[k]).Split('\n');
            return null;
        }

        public static IEnumerable<AssetBundle> GetAllLoadedAssetBundles() { lock (s_loaded) return s_loaded.ToArray(); }
        public static void UnloadAllAssetBundles(bool unloadAllObjects) { foreach (var ab in GetAllLoadedAssetBundles()) ab.Unload(unloadAllObjects); }

        public string[] GetAllAssetNames() { return m_entries.Keys.Where(n => !IsScene(n)).Select(n => n.ToLowerInvariant()).ToArray(); }
        public string[] GetAllScenePaths() { return m_entries.Keys.Where(IsScene).ToArray(); }
        public bool Contains(string name) { return Find(name) != null; }

        string Find(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            if (m_entries.ContainsKey(name)) return m_entries.Keys.First(k => string.Equals(k, name, StringComparison.OrdinalIgnoreCase));
            foreach (var k in m_entries.Keys)
                if (string.Equals(Path.GetFileName(k), name, StringComparison.OrdinalIgnoreCase) || string.Equals(Path.GetFileNameWithoutExtension(k), name, StringComparison.OrdinalIgnoreCase))
                    return k;
            return null;
        }

        public Object LoadAsset(string name) { return LoadAsset(name, typeof(Object)); }
        public T LoadAsset<T>(string name) where T : Object { return LoadAsset(name, typeof(T)) as T; }
        public Object LoadAsset(string name, Type type)
        {
            if (name == null) throw new NullReferenceException("The input asset name cannot be null.");
            var key = Find(name);
            if (key == null || IsScene(key)) return null;
            Object o;
            string cacheKey = key + "|" + type.FullName;
            if (m_assets.TryGetValue(cacheKey, out o) && o) return o;
            o = Create(key, type ?? typeof(Object));
            if (o != null) m_assets[cacheKey] = o;
            return o;
        }

        Object Create(string key, Type type)
        {
            string shortName = Path.GetFileNameWithoutExtension(key);
            byte[] bytes = m_entries[key];
            Object o;
            if (shortName == "AssetBundleManifest" && type.IsAssignableFrom(typeof(AssetBundleManifest))) o = new AssetBundleManifest(Encoding.UTF8.GetString(bytes));
            else if (type == typeof(GameObject) || (type == typeof(Object) && key.EndsWith(".prefab", StringComparison.OrdinalIgnoreCase))) o = new GameObject(shortName);
            else if (type.IsAssignableFrom(typeof(TextAsset))) o = new TextAsset(bytes);
            else if (type == typeof(Texture2D) || type == typeof(Texture)) { var t = new Texture2D(1, 1); if (bytes.Length > 0) t.LoadImage(bytes); o = t; }
            else if (typeof(ScriptableObject).IsAssignableFrom(type) && !type.IsAbstract) o = ScriptableObject.CreateInstance(type);
            else if (!type.IsAbstract && !typeof(Component).IsAssignableFrom(type)) o = (Object)Activator.CreateInstance(type, true);
            else return null;
            o.name = shortName;
            return o;
        }

        public AssetBundleRequest LoadAssetAsync(string name) { return LoadAssetAsync(name, typeof(Object)); }
        public AssetBundleRequest LoadAssetAsync<T>(string name) { return LoadAssetAsync(name, typeof(T)); }
        public AssetBundleRequest LoadAssetAsync(string name, Type type) { var a = LoadAsset(name, type); return AssetBundleRequest.Done(a, a != null ? new[] { a } : new Object[0]); }

        public Object[] LoadAllAssets() { return LoadAllAssets(typeof(Object)); }
        public T[] LoadAllAssets<T>() where T : Object { return LoadAllAssets(typeof(T)).Cast<T>().ToArray(); }
        public Object[] LoadAllAssets(Type type) { return m_entries.Keys.Where(k => !IsScene(k)).Select(k => LoadAsset(k, type)).Where(o => o != null).ToArray(); }
        public AssetBundleRequest LoadAllAssetsAsync() { var all = LoadAllAssets(); return AssetBundleRequest.Done(all.FirstOrDefault(), all); }

        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects) foreach (var o in m_assets.Values) if (o) Destroy(o);
            m_assets.Clear();
            m_entries.Clear();
            lock (s_loaded) s_loaded.Remove(this);
            Destroy(this);
        }
    }

    public partial class AssetBundleCreateRequest : AsyncOperation
    {
        public AssetBundle assetBundle { get; private set; }
        internal static AssetBundleCreateRequest Done(AssetBundle ab) { var r = new AssetBundleCreateRequest { assetBundle = ab }; r.SetDone(); return r; }
    }

    public partial class AssetBundleRequest : AsyncOperation
    {
        public Object asset { get; private set; }
        public Object[] allAssets { get; private set; }
        internal static AssetBundleRequest Done(Object a, Object[] all) { var r = new AssetBundleRequest { asset = a, allAssets = all }; r.SetDone(); return r; }
    }

    public partial class AssetBundleManifest : Object
    {
        readonly Dictionary<string, string[]> m_deps = new Dictionary<string, string[]>();
        readonly Dictionary<string, string> m_lines = new Dictionary<string, string>();

        internal AssetBundleManifest(string text)
        {
            foreach (var raw in text.Split('\n'))
            {
                var line = raw.Trim();
                if (line.Length == 0) continue;
                int c = line.IndexOf(':');
                string name = (c < 0 ? line : line.Substring(0, c)).Trim();
                m_deps[name] = c < 0 ? new string[0] : line.Substring(c + 1).Split(',').Select(d => d.Trim()).Where(d => d.Length > 0).ToArray();
                m_lines[name] = line;
            }
        }

        public string[] GetAllAssetBundles() { return m_deps.Keys.ToArray(); }
        public string[] GetDirectDependencies(string assetBundleName) { string[] d; return m_deps.TryGetValue(assetBundleName, out d) ? (string[])d.Clone() : new string[0]; }
        public string[] GetAllDependencies(string assetBundleName)
        {
            var result = new List<string>();
            var stack = new Stack<string>(GetDirectDependencies(assetBundleName).Reverse());
            while (stack.Count > 0)
            {
                var d = stack.Pop();
                if (d == assetBundleName || result.Contains(d)) continue;
                result.Add(d);
                foreach (var dd in GetDirectDependencies(d).Reverse()) stack.Push(dd);
            }
            return result.ToArray();
        }
        /// <summary>
        /// The hash here is computed from the manifest text line. In Unity it comes from the hash
        /// that the build recorded for the bundle.
        /// </summary>
        public Hash128 GetAssetBundleHash(string assetBundleName) { string l; return m_lines.TryGetValue(assetBundleName, out l) ? Hash128.Compute(l) : default(Hash128); }
    }

    public partial struct Hash128 : IEquatable<Hash128>
    {
        uint m_u32_0, m_u32_1, m_u32_2, m_u32_3;
        public Hash128(uint u32_0, uint u32_1, uint u32_2, uint u32_3) { m_u32_0 = u32_0; m_u32_1 = u32_1; m_u32_2 = u32_2; m_u32_3 = u32_3; }
        public bool isValid => m_u32_0 != 0 || m_u32_1 != 0 || m_u32_2 != 0 || m_u32_3 != 0;
        public static Hash128 Compute(string data)
        {
            byte[] h;
            // The hash here is MD5. Unity computes Hash128 with its own hash function, so the
            // values will not match Unity's for the same string.
            using (var md5 = MD5.Create()) h = md5.ComputeHash(Encoding.UTF8.GetBytes(data ?? ""));
            return new Hash128(BitConverter.ToUInt32(h, 0), BitConverter.ToUInt32(h, 4), BitConverter.ToUInt32(h, 8), BitConverter.ToUInt32(h, 12));
        }
        public static Hash128 Parse(string hashString)
        {
            var s = (hashString ?? "").PadRight(32, '0');
            Func<int, uint> part = i => { var b = new byte[4]; for (int j = 0; j < 4; j++) b[j] = Convert.ToByte(s.Substring(i * 8 + j * 2, 2), 16); return BitConverter.ToUInt32(b, 0); };
            return new Hash128(part(0), part(1), part(2), part(3));
        }
        public override string ToString()
        {
            var sb = new StringBuilder(32);
            foreach (var u in new[] { m_u32_0, m_u32_1, m_u32_2, m_u32_3 }) foreach (var b in BitConverter.GetBytes(u)) sb.Append(b.ToString("x2"));
            return sb.ToString();
        }
        public bool Equals(Hash128 o) { return m_u32_0 == o.m_u32_0 && m_u32_1 == o.m_u32_1 && m_u32_2 == o.m_u32_2 && m_u32_3 == o.m_u32_3; }
        public override bool Equals(object o) { return o is Hash128 && Equals((Hash128)o); }
        public override int GetHashCode() { return (int)(m_u32_0 ^ m_u32_1 ^ m_u32_2 ^ m_u32_3); }
        public static bool operator ==(Hash128 a, Hash128 b) { return a.Equals(b); }
        public static bool operator !=(Hash128 a, Hash128 b) { return !a.Equals(b); }
    }

    public partial struct CachedAssetBundle
    {
        public CachedAssetBundle(string name, Hash128 hash) { this.name = name; this.hash = hash; }
        public string name { get; set; }
        public Hash128 hash { get; set; }
    }

    public partial class TextAsset : Object
    {
        byte[] m_bytes;
        public TextAsset() : this("") { }
        public TextAsset(string text) { m_bytes = Encoding.UTF8.GetBytes(text ?? ""); }
        internal TextAsset(byte[] bytes) { m_bytes = bytes ?? new byte[0]; }
        public byte[] bytes => m_bytes;
        public string text => Encoding.UTF8.GetString(m_bytes);
        public override string ToString() { return text; }
    }
}
