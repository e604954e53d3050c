// Stand-in for Unity's Object (engine API): ids, names, Unity null semantics, Instantiate by reflection, Destroy at end of frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    [Flags]
    public enum HideFlags { None = 0, HideInHierarchy = 1, HideInInspector = 2, DontSaveInEditor = 4, NotEditable = 8, DontSaveInBuild = 16, DontUnloadUnusedAsset = 32, DontSave = 52, HideAndDontSave = 61 }

    public partial class Object
    {
        static int s_nextId;
        static readonly Dictionary<int, WeakReference<Object>> s_all = new Dictionary<int, WeakReference<Object>>();
        int m_id;
        internal bool m_destroyed;
        string m_name = "";

        public Object() { Register(); }

        void Register()
        {
            lock (s_all) { m_id = -(++s_nextId); s_all[m_id] = new WeakReference<Object>(this); }
        }

        internal static List<Object> AllLive()
        {
            var list = new List<Object>();
            lock (s_all)
            {
                var dead = new List<int>();
                foreach (var kv in s_all)
                {
                    Object o;
                    if (kv.Value.TryGetTarget(out o) && !o.m_destroyed) list.Add(o); else dead.Add(kv.Key);
                }
                foreach (var k in dead) s_all.Remove(k);
            }
            list.Sort((a, b) => b.m_id.CompareTo(a.m_id));
            return list;
        }

        internal void MarkDestroyed() { m_destroyed = true; lock (s_all) s_all.Remove(m_id); }

        public virtual string name { get { return m_name; } set { m_name = value; } }
        public HideFlags hideFlags { get; set; }
        public int GetInstanceID() { return m_id; }
        public override int GetHashCode() { return m_id; }
        public override bool Equals(object other) { var o = other as Object; return (other == null || o != null) && this == o; }
        public override string ToString() { return name + " (" + GetType().FullName + ")"; }

        static bool IsNull(Object o) { return (object)o == null || o.m_destroyed; }
        public static bool operator ==(Object a, Object b)
        {
            bool an = IsNull(a), bn = IsNull(b);
            if (an || bn) return an && bn;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public static implicit operator bool(Object o) { return !IsNull(o); }

        // ---- Instantiate ----
        public static Object Instantiate(Object original) { return CloneWithPlacement(original, null, false, null, null); }
        public static Object Instantiate(Object original, Transform parent) { return CloneWithPlacement(original, parent, false, null, null); }
        public static Object Instantiate(Object original, Transform parent, bool instantiateInWorldSpace) { return CloneWithPlacement(original, parent, instantiateInWorldSpace, null, null); }
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) { return CloneWithPlacement(original, null, false, position, rotation); }
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation, Transform parent) { return CloneWithPlacement(original, parent, false, position, rotation); }
        public static T Instantiate<T>(T original) where T : Object { return (T)Instantiate((Object)original); }
        public static T Instantiate<T>(T original, Transform parent) where T : Object { return (T)Instantiate((Object)original, parent); }
        public static T Instantiate<T>(T original, Transform parent, bool worldPositionStays) where T : Object { return (T)Instantiate((Object)original, parent, worldPositionStays); }
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object { return (T)Instantiate((Object)original, position, rotation); }
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : Object { return (T)Instantiate((Object)original, position, rotation, parent); }

        static Object CloneWithPlacement(Object original, Transform parent, bool worldStays, Vector3? pos, Quaternion? rot)
        {
            if (IsNull(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject srcGo = original as GameObject ?? (original as Component)?.gameObject;
            if ((object)srcGo == null) return original.CloneAsset();
            var map = new Dictionary<Object, Object>();
            var go = CloneHierarchy(srcGo, map);
            go.name = srcGo.name + "(Clone)";
            Transform st = srcGo.transform, t = go.transform;
            var p0 = st.position; var r0 = st.rotation;
            if ((object)parent != null)
            {
                t.SetParentInternal(parent, false, false);
                if (pos.HasValue) { t.position = pos.Value; t.rotation = rot.Value; }
                else if (worldStays) { t.position = p0; t.rotation = r0; }
            }
            else { t.localPosition = pos ?? p0; t.localRotation = rot ?? r0; }
            SceneManagement.SceneManager.AttachRoot(go, parent);
            foreach (var kv in map) CopyFields(kv.Key, kv.Value, map);
            if (go.activeInHierarchy) EngineHost.Activate(go);
            return map[original];
        }

        static GameObject CloneHierarchy(GameObject src, Dictionary<Object, Object> map)
        {
            var go = new GameObject(src.name, false, src.transform is RectTransform);
            map[src] = go; map[src.transform] = go.transform;
            go.m_activeSelf = src.m_activeSelf; go.layer = src.layer; go.tag = src.tag; go.hideFlags = src.hideFlags;
            var st = src.transform; var t = go.transform;
            st.CopyLocal(t);
            foreach (var c in src.m_components)
            {
                if (c is Transform) continue;
                var nc = (Component)CreateUninit(c.GetType());
                go.AttachComponent(nc);
                map[c] = nc;
            }
            foreach (Transform ch in st)
            {
                var cg = CloneHierarchy(ch.gameObject, map);
                cg.transform.SetParentInternal(t, false, false);
            }
            return go;
        }

        internal static object CreateUninit(Type t)
        {
            try { return Activator.CreateInstance(t, true); }
            catch (MissingMethodException) { var o = RuntimeHelpers.GetUninitializedObject(t); if (o is Object uo) uo.Register(); return o; }
        }

        internal virtual Object CloneAsset()
        {
            if (this is ScriptableObject)
            {
                var so = (ScriptableObject)CreateUninit(GetType());
                CopyFields(this, so, new Dictionary<Object, Object> { { this, so } });
                so.name = name + "(Clone)";
                return so;
            }
            // Any asset other than a ScriptableObject is a shallow copy unless a subclass
            // overrides CloneAsset, so its fields that hold references stay shared with the
            // original. Unity's clone of an asset does not depend on the original's data.
            var c = (Object)MemberwiseClone();
            c.Register(); c.m_destroyed = false; c.m_name = name + "(Clone)";
            return c;
        }

        static readonly Dictionary<Type, FieldInfo[]> s_fields = new Dictionary<Type, FieldInfo[]>();
        static FieldInfo[] CopyableFields(Type type)
        {
            FieldInfo[] r;
            lock (s_fields)
            {
                if (s_fields.TryGetValue(type, out r)) return r;
                var list = new List<FieldInfo>();
                for (var t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component) && t != typeof(ScriptableObject) && t != typeof(Object); t = t.BaseType)
                {
                    bool engine = t.Assembly == typeof(Object).Assembly;
                    foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute), false) || typeof(Delegate).IsAssignableFrom(f.FieldType)) continue;
                        if (engine || f.IsPublic || f.IsDefined(typeof(SerializeField), true)) list.Add(f);
                    }
                }
                r = list.ToArray();
                s_fields[type] = r;
            }
            return r;
        }

        static void CopyFields(Object src, Object dst, Dictionary<Object, Object> map)
        {
            if (src is GameObject || src is Transform) return;
            if (src is Behaviour b) ((Behaviour)dst).m_enabled = b.m_enabled;
            dst.hideFlags = src.hideFlags;
            foreach (var f in CopyableFields(src.GetType())) f.SetValue(dst, CopyValue(f.GetValue(src), map, 0));
        }

        static object CopyValue(object v, Dictionary<Object, Object> map, int depth)
        {
            if (v == null) return null;
            if (v is Object o) { Object m; return map.TryGetValue(o, out m) ? m : o; }
            var t = v.GetType();
            // A struct is returned as it is, so any Object references inside it still point at the
            // source hierarchy. Unity remaps serialized references in nested structs to their
            // clones.
            if (t.IsPrimitive || t.IsEnum || v is string || t.IsValueType || depth > 8) return v;
            // The clone gets a new, empty event, so persistent listeners set up on the original
            // are lost. Unity copies persistent calls when it instantiates.
            if (v is Events.UnityEventBase) return Activator.CreateInstance(t, true);
            if (v is Array a)
            {
                var na = Array.CreateInstance(t.GetElementType(), a.Length);
                for (int i = 0; i < a.Length; i++) na.SetValue(CopyValue(a.GetValue(i), map, depth + 1), i);
                return na;
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                var src = (IList)v; var nl = (IList)Activator.CreateInstance(t);
                foreach (var e in src) nl.Add(CopyValue(e, map, depth + 1));
                return nl;
            }
            // Dictionaries, sets and other generic collections are copied here through their copy
            // constructor. Unity does not serialize these, so its clone keeps whatever the clone's
            // own constructor put in them.
            if (t.IsGenericType && t.Namespace == "System.Collections.Generic")
            {
                try { return Activator.CreateInstance(t, v); } catch { return v; }
            }
            // This copies every field that is not marked NonSerialized, including private fields
            // without SerializeField. Unity copies only the public or SerializeField fields of
            // nested serializable classes.
            if (t.IsDefined(typeof(SerializableAttribute), false) && !(v is Delegate) && t.Assembly != typeof(object).Assembly)
            {
                var n = RuntimeHelpers.GetUninitializedObject(t);
                for (var bt = t; bt != null && bt != typeof(object); bt = bt.BaseType)
                    foreach (var f in bt.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (!f.IsDefined(typeof(NonSerializedAttribute), false)) f.SetValue(n, CopyValue(f.GetValue(v), map, depth + 1));
                return n;
            }
            return v;
        }

        // ---- Destroy ----
        public static void Destroy(Object obj) { Destroy(obj, 0f); }
        public static void Destroy(Object obj, float t)
        {
            if (IsNull(obj)) return;
            EngineHost.QueueDestroy(obj, t);
        }
        public static void DestroyImmediate(Object obj) { DestroyImmediate(obj, false); }
        /// <summary>
        /// allowDestroyingAssets is ignored here, so any object is destroyed. Unity refuses to
        /// destroy assets unless this flag is true.
        /// </summary>
        public static void DestroyImmediate(Object obj, bool allowDestroyingAssets)
        {
            if (IsNull(obj)) return;
            if (obj is GameObject go) EngineHost.DestroyGameObject(go);
            else if (obj is Transform) Debug.LogError("Destroying the transform component is not permitted. Destroy the GameObject instead.");
            else if (obj is Component c) EngineHost.DestroyComponent(c);
            else obj.MarkDestroyed();
        }
        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            if (IsNull(go)) return;
            // When the target is a child, this moves its whole root hierarchy without any message.
            // Unity warns that DontDestroyOnLoad only works for root GameObjects.
            SceneManagement.SceneManager.MoveToDontDestroy(go.transform.root.gameObject);
        }

        // ---- Find ----
        public static Object FindObjectOfType(Type type) { var a = FindObjectsOfType(type); return a.Length > 0 ? a[0] : null; }
        public static T FindObjectOfType<T>() where T : Object { return (T)FindObjectOfType(typeof(T)); }
        public static T[] FindObjectsOfType<T>() where T : Object { return (T[])FindObjectsOfType(typeof(T)); }
        public static Object[] FindObjectsOfType(Type type)
        {
            var found = new List<Object>();
            if (typeof(Component).IsAssignableFrom(type) || type == typeof(GameObject) || type.IsAssignableFrom(typeof(GameObject)) || type.IsInterface)
            {
                foreach (var go in SceneManagement.SceneManager.AllGameObjects())
                {
                    if (!go.activeInHierarchy) continue;
                    if (type.IsInstanceOfType(go)) found.Add(go);
                    foreach (var c in go.m_components) if (type.IsInstanceOfType(c)) found.Add(c);
                }
            }
            if (!typeof(Component).IsAssignableFrom(type) && type != typeof(GameObject))
                foreach (var o in AllLive()) if (!(o is Component) && !(o is GameObject) && type.IsInstanceOfType(o)) found.Add(o);
            return ToTypedArray(found, type);
        }

        internal static Object[] ToTypedArray(List<Object> list, Type type)
        {
            var et = typeof(Object).IsAssignableFrom(type) ? type : typeof(Object);
            var a = (Object[])Array.CreateInstance(et, list.Count);
            for (int i = 0; i < a.Length; i++) a[i] = list[i];
            return a;
        }
    }
}
