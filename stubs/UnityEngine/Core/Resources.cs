// Stand-in for Unity's Resources (engine API): assets are what the host registers with EngineHost.AddResource; nothing is unloaded.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class Resources
    {
        internal static readonly Dictionary<string, Object> s_assets = new Dictionary<string, Object>();

        public static Object Load(string path) { return Load(path, typeof(Object)); }
        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }
        public static Object Load(string path, Type systemTypeInstance)
        {
            Object o;
            return s_assets.TryGetValue(path, out o) && o && systemTypeInstance.IsInstanceOfType(o) ? o : null;
        }
        public static Object[] LoadAll(string path) { return LoadAll(path, typeof(Object)); }
        public static T[] LoadAll<T>(string path) where T : Object { return (T[])LoadAll(path, typeof(T)); }
        public static Object[] LoadAll(string path, Type systemTypeInstance)
        {
            var l = new List<Object>();
            var prefix = path.Length == 0 ? "" : path.TrimEnd('/') + "/";
            foreach (var kv in s_assets)
                if ((kv.Key == path || kv.Key.StartsWith(prefix)) && kv.Value && systemTypeInstance.IsInstanceOfType(kv.Value)) l.Add(kv.Value);
            return Object.ToTypedArray(l, systemTypeInstance);
        }
        /// <summary>
        /// The returned operation is already finished. Unity's operation completes over later
        /// frames.
        /// </summary>
        public static AsyncOperation UnloadUnusedAssets() { var op = new AsyncOperation(); op.SetDone(); return op; }
        public static void UnloadAsset(Object assetToUnload) { }
        public static Object[] FindObjectsOfTypeAll(Type type)
        {
            var l = new List<Object>();
            foreach (var o in Object.AllLive()) if (type.IsInstanceOfType(o)) l.Add(o);
            return Object.ToTypedArray(l, type);
        }
        public static T[] FindObjectsOfTypeAll<T>() where T : Object { return (T[])FindObjectsOfTypeAll(typeof(T)); }
    }
}
