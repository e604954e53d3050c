// Stand-in for Unity's GameObject (engine API): components, activation, tags, layers and scene lookups.
using System;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public sealed partial class GameObject : Object
    {
        internal readonly List<Component> m_components = new List<Component>();
        internal bool m_activeSelf = true;
        internal SceneData m_scene;
        Transform m_transform;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, true, false) { }
        public GameObject(string name, params Type[] components) : this(name, true, Array.IndexOf(components, typeof(RectTransform)) >= 0)
        {
            foreach (var t in components) if (!typeof(Transform).IsAssignableFrom(t)) AddComponent(t);
        }
        internal GameObject(string name, bool inScene, bool rect)
        {
            this.name = name;
            var tr = rect ? new RectTransform() : new Transform();
            AttachComponent(tr);
            if (inScene) SceneManager.AttachRoot(this, null);
        }

        public Transform transform => m_transform;
        public GameObject gameObject => this;
        /// <summary>
        /// Any int is accepted here. Unity logs an error for a layer outside 0 to 31.
        /// </summary>
        public int layer { get; set; }
        public string tag { get; set; } = "Untagged";
        public bool isStatic { get; set; }
        /// <summary>
        /// This is a plain string comparison, so an undefined tag just gives false. Unity reports
        /// an error for a tag that is not defined in the project.
        /// </summary>
        public bool CompareTag(string t) { return tag == t; }
        public bool activeSelf => m_activeSelf;
        public bool activeInHierarchy
        {
            get
            {
                if (m_destroyed || !m_activeSelf) return false;
                var p = m_transform.m_parent;
                return (object)p == null || p.gameObject.activeInHierarchy;
            }
        }
        public Scene scene => new Scene(m_transform.root.gameObject.m_scene);

        public void SetActive(bool value)
        {
            if (m_destroyed || value == m_activeSelf) return;
            bool parentActive = (object)m_transform.m_parent == null || m_transform.m_parent.gameObject.activeInHierarchy;
            if (!value && parentActive) EngineHost.Deactivate(this);
            m_activeSelf = value;
            if (value && parentActive) EngineHost.Activate(this);
        }

        internal void AttachComponent(Component c)
        {
            c.m_gameObject = this;
            if (c is Transform t)
            {
                if ((object)m_transform != null) { int i = m_components.IndexOf(m_transform); m_components[i] = t; m_transform.CopyTo(t); m_transform.MarkDestroyed(); }
                else m_components.Add(t);
                m_transform = t;
            }
            else m_components.Add(c);
            if (c is MonoBehaviour mb) EngineHost.Track(mb);
        }

        public Component AddComponent(Type componentType)
        {
            if (m_destroyed) return null;
            if (componentType == typeof(RectTransform) && !(m_transform is RectTransform))
            {
                var rt = new RectTransform(); AttachComponent(rt); return rt;
            }
            if (typeof(Transform).IsAssignableFrom(componentType)) return m_transform;
            foreach (RequireComponent rc in componentType.GetCustomAttributes(typeof(RequireComponent), true))
                foreach (var rt in new[] { rc.m_Type0, rc.m_Type1, rc.m_Type2 })
                    if (rt != null && GetComponent(rt) == null) AddComponent(rt);
            var c = (Component)CreateUninit(componentType);
            AttachComponent(c);
            if (activeInHierarchy && c is MonoBehaviour mb) EngineHost.AwakeAndEnable(mb);
            return c;
        }
        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component GetComponent(Type type)
        {
            foreach (var c in m_components) if (type.IsInstanceOfType(c)) return c;
            return null;
        }
        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
        public Component GetComponent(string type)
        {
            foreach (var c in m_components) for (var t = c.GetType(); t != null; t = t.BaseType) if (t.Name == type || t.FullName == type) return c;
            return null;
        }
        public Component[] GetComponents(Type type) { var l = new List<Component>(); Collect(this, type, l, false, false, true); return l.ToArray(); }
        public T[] GetComponents<T>() { var l = new List<T>(); GetComponents(l); return l.ToArray(); }
        public void GetComponents<T>(List<T> results) { results.Clear(); foreach (var c in m_components) if (c is T x) results.Add(x); }
        public void GetComponents(Type type, List<Component> results) { results.Clear(); Collect(this, type, results, false, false, true); }

        public Component GetComponentInChildren(Type type) { return GetComponentInChildren(type, false); }
        public Component GetComponentInChildren(Type type, bool includeInactive)
        {
            var l = new List<Component>(); Collect(this, type, l, true, includeInactive, false); return l.Count > 0 ? l[0] : null;
        }
        public T GetComponentInChildren<T>() { return (T)(object)GetComponentInChildren(typeof(T), false); }
        public T GetComponentInChildren<T>(bool includeInactive) { return (T)(object)GetComponentInChildren(typeof(T), includeInactive); }
        public Component[] GetComponentsInChildren(Type type) { return GetComponentsInChildren(type, false); }
        public Component[] GetComponentsInChildren(Type type, bool includeInactive) { var l = new List<Component>(); Collect(this, type, l, true, includeInactive, true); return l.ToArray(); }
        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { var l = new List<T>(); GetComponentsInChildren(includeInactive, l); return l.ToArray(); }
        public void GetComponentsInChildren<T>(List<T> results) { GetComponentsInChildren(false, results); }
        public void GetComponentsInChildren<T>(bool includeInactive, List<T> results)
        {
            var l = new List<Component>(); Collect(this, typeof(T), l, true, includeInactive, true);
            results.Clear(); foreach (var c in l) results.Add((T)(object)c);
        }

        public Component GetComponentInParent(Type type) { return GetComponentInParent(type, false); }
        public Component GetComponentInParent(Type type, bool includeInactive)
        {
            for (var t = m_transform; (object)t != null; t = t.m_parent)
                if (includeInactive || t.gameObject.activeInHierarchy) { var c = t.gameObject.GetComponent(type); if (c != null) return c; }
            return null;
        }
        public T GetComponentInParent<T>() { return (T)(object)GetComponentInParent(typeof(T), false); }
        public T GetComponentInParent<T>(bool includeInactive) { return (T)(object)GetComponentInParent(typeof(T), includeInactive); }
        public Component[] GetComponentsInParent(Type type, bool includeInactive = false) { var l = new List<Component>(); CollectParents(type, l, includeInactive); return l.ToArray(); }
        public T[] GetComponentsInParent<T>() { return GetComponentsInParent<T>(false); }
        public T[] GetComponentsInParent<T>(bool includeInactive) { var l = new List<T>(); GetComponentsInParent(includeInactive, l); return l.ToArray(); }
        public void GetComponentsInParent<T>(bool includeInactive, List<T> results)
        {
            var l = new List<Component>(); CollectParents(typeof(T), l, includeInactive);
            results.Clear(); foreach (var c in l) results.Add((T)(object)c);
        }
        void CollectParents(Type type, List<Component> l, bool includeInactive)
        {
            for (var t = m_transform; (object)t != null; t = t.m_parent)
                if (includeInactive || t.gameObject.activeInHierarchy) Collect(t.gameObject, type, l, false, true, true);
        }

        static void Collect(GameObject go, Type type, List<Component> l, bool children, bool includeInactive, bool all)
        {
            if (children && !includeInactive && !go.activeInHierarchy) return;
            foreach (var c in go.m_components)
                if (type.IsInstanceOfType(c)) { l.Add(c); if (!all) return; }
            if (!children) return;
            foreach (var ch in go.m_transform.m_children) { Collect(ch.gameObject, type, l, true, includeInactive, all); if (!all && l.Count > 0) return; }
        }

        public static GameObject Find(string name)
        {
            if (name == null) return null;
            if (name.IndexOf('/') >= 0)
            {
                bool rooted = name.StartsWith("/");
                var path = name.TrimStart('/');
                int i = path.IndexOf('/');
                string first = i < 0 ? path : path.Substring(0, i);
                foreach (var r in SceneManager.AllRoots())
                {
                    if (r.name != first || !r.activeInHierarchy) continue;
                    var t = i < 0 ? r.transform : r.transform.Find(path.Substring(i + 1));
                    if ((object)t != null && t.gameObject.activeInHierarchy) return t.gameObject;
                }
                if (rooted) return null;
                foreach (var go in SceneManager.AllGameObjects())
                {
                    if (!go.activeInHierarchy) continue;
                    var t = go.transform.Find(path);
                    if ((object)t != null && t.gameObject.activeInHierarchy) return t.gameObject;
                }
                return null;
            }
            foreach (var go in SceneManager.AllGameObjects()) if (go.name == name && go.activeInHierarchy) return go;
            return null;
        }
        public static GameObject FindWithTag(string tag) { return FindGameObjectWithTag(tag); }
        public static GameObject FindGameObjectWithTag(string tag) { var a = FindGameObjectsWithTag(tag); return a.Length > 0 ? a[0] : null; }
        /// <summary>
        /// A tag that matches no object gives an empty array, even when the tag was never defined.
        /// Unity throws for an undefined tag.
        /// </summary>
        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            var l = new List<GameObject>();
            foreach (var go in SceneManager.AllGameObjects()) if (go.tag == tag && go.activeInHierarchy) l.Add(go);
            return l.ToArray();
        }
    }
}
