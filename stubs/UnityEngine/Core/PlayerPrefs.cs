// Stand-in for Unity's PlayerPrefs (engine API): typed key/values kept in persistentDataPath/PlayerPrefs.txt.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public partial class PlayerPrefs
    {
        static Dictionary<string, object> s_data;
        static readonly object s_lock = new object();
        static string FilePath => Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt");

        internal static void ClearCache() { lock (s_lock) s_data = null; }

        static Dictionary<string, object> Data
        {
            get
            {
                if (s_data != null) return s_data;
                s_data = new Dictionary<string, object>();
                if (File.Exists(FilePath))
                    foreach (var line in File.ReadAllLines(FilePath, Encoding.UTF8))
                    {
                        var p = line.Split('\t');
                        if (p.Length != 3) continue;
                        string k = Unescape(p[1]), v = Unescape(p[2]);
                        if (p[0] == "i") s_data[k] = int.Parse(v, CultureInfo.InvariantCulture);
                        else if (p[0] == "f") s_data[k] = float.Parse(v, CultureInfo.InvariantCulture);
                        else s_data[k] = v;
                    }
                return s_data;
            }
        }
        static string Escape(string s) { return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r"); }
        static string Unescape(string s)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] != '\\' || i + 1 == s.Length) { sb.Append(s[i]); continue; }
                char c = s[++i];
                sb.Append(c == 't' ? '\t' : c == 'n' ? '\n' : c == 'r' ? '\r' : c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Each set, DeleteKey and DeleteAll writes the whole file straight away. Unity keeps
        /// changes in memory until Save is called or the application quits.
        /// </summary>
        static void Set(string key, object value) { lock (s_lock) { Data[key] = value; Write(); } }
        static T Get<T>(string key, T def) { lock (s_lock) { object v; return Data.TryGetValue(key, out v) && v is T t ? t : def; } }
        static void Write()
        {
            var sb = new StringBuilder();
            foreach (var kv in s_data)
            {
                string t = kv.Value is int ? "i" : kv.Value is float ? "f" : "s";
                string v = kv.Value is float f ? f.ToString("R", CultureInfo.InvariantCulture) : System.Convert.ToString(kv.Value, CultureInfo.InvariantCulture);
                sb.Append(t).Append('\t').Append(Escape(kv.Key)).Append('\t').Append(Escape(v)).Append('\n');
            }
            File.WriteAllText(FilePath, sb.ToString(), Encoding.UTF8);
        }

        public static void SetInt(string key, int value) { Set(key, value); }
        public static int GetInt(string key) { return Get(key, 0); }
        public static int GetInt(string key, int defaultValue) { return Get(key, defaultValue); }
        public static void SetFloat(string key, float value) { Set(key, value); }
        public static float GetFloat(string key) { return Get(key, 0f); }
        public static float GetFloat(string key, float defaultValue) { return Get(key, defaultValue); }
        public static void SetString(string key, string value) { Set(key, value ?? ""); }
        public static string GetString(string key) { return Get(key, ""); }
        public static string GetString(string key, string defaultValue) { return Get(key, defaultValue); }
        public static bool HasKey(string key) { lock (s_lock) return Data.ContainsKey(key); }
        public static void DeleteKey(string key) { lock (s_lock) { if (Data.Remove(key)) Write(); } }
        public static void DeleteAll() { lock (s_lock) { Data.Clear(); Write(); } }
        public static void Save() { lock (s_lock) { if (s_data != null) Write(); } }
    }
}
