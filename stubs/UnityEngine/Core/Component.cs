// Stand-in for Unity's Component, Behaviour and ScriptableObject (engine API): forwarding to the owning GameObject.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class Component : Object
    {
        /// <summary>
        /// Component members forward to the GameObject in m_gameObject, so lookups, tags and
        /// callbacks depend on it being set. name falls back to the Object's own name when it is
        /// not set. Behaviour.enabled sends OnEnable or OnDisable only to MonoBehaviours that are
        /// active in the hierarchy.
        /// </summary>
        internal GameObject m_gameObject;
        public GameObject gameObject => m_gameObject;
        public Transform transform => m_gameObject?.transform;
        public override string name { get { return (object)m_gameObject != null ? m_gameObject.name : base.name; } set { if ((object)m_gameObject != null) m_gameObject.name = value; else base.name = value; } }
        public string tag { get { return m_gameObject.tag; } set { m_gameObject.tag = value; } }
        /// <summary>
        /// Only compares strings; Unity also logs an error when the tag is not defined, which never
        /// happens in this stub.
        /// </summary>
        public bool CompareTag(string tag) { return m_gameObject.tag == tag; }

        public Component GetComponent(Type type) { return m_gameObject.GetComponent(type); }
        public T GetComponent<T>() { return m_gameObject.GetComponent<T>(); }
        public Component GetComponent(string type) { return m_gameObject.GetComponent(type); }
        public Component[] GetComponents(Type type) { return m_gameObject.GetComponents(type); }
        public T[] GetComponents<T>() { return m_gameObject.GetComponents<T>(); }
        public void GetComponents<T>(List<T> results) { m_gameObject.GetComponents(results); }
        public void GetComponents(Type type, List<Component> results) { m_gameObject.GetComponents(type, results); }
        public Component GetComponentInChildren(Type t) { return m_gameObject.GetComponentInChildren(t); }
        public Component GetComponentInChildren(Type t, bool includeInactive) { return m_gameObject.GetComponentInChildren(t, includeInactive); }
        public T GetComponentInChildren<T>() { return m_gameObject.GetComponentInChildren<T>(); }
        public T GetComponentInChildren<T>(bool includeInactive) { return m_gameObject.GetComponentInChildren<T>(includeInactive); }
        public Component[] GetComponentsInChildren(Type t) { return m_gameObject.GetComponentsInChildren(t); }
        public Component[] GetComponentsInChildren(Type t, bool includeInactive) { return m_gameObject.GetComponentsInChildren(t, includeInactive); }
        public T[] GetComponentsInChildren<T>() { return m_gameObject.GetComponentsInChildren<T>(); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return m_gameObject.GetComponentsInChildren<T>(includeInactive); }
        public void GetComponentsInChildren<T>(List<T> results) { m_gameObject.GetComponentsInChildren(results); }
        public void GetComponentsInChildren<T>(bool includeInactive, List<T> results) { m_gameObject.GetComponentsInChildren(includeInactive, results); }
        public Component GetComponentInParent(Type t) { return m_gameObject.GetComponentInParent(t); }
        public T GetComponentInParent<T>() { return m_gameObject.GetComponentInParent<T>(); }
        public T GetComponentInParent<T>(bool includeInactive) { return m_gameObject.GetComponentInParent<T>(includeInactive); }
        public Component[] GetComponentsInParent(Type t, bool includeInactive = false) { return m_gameObject.GetComponentsInParent(t, includeInactive); }
        public T[] GetComponentsInParent<T>() { return m_gameObject.GetComponentsInParent<T>(); }
        public T[] GetComponentsInParent<T>(bool includeInactive) { return m_gameObject.GetComponentsInParent<T>(includeInactive); }
        public void GetComponentsInParent<T>(bool includeInactive, List<T> results) { m_gameObject.GetComponentsInParent(includeInactive, results); }
    }

    public partial class Behaviour : Component
    {
        internal bool m_enabled = true;
        public bool enabled
        {
            get { return m_enabled; }
            set
            {
                if (m_enabled == value) return;
                m_enabled = value;
                var mb = this as MonoBehaviour;
                if ((object)mb == null || m_destroyed || (object)m_gameObject == null || !m_gameObject.activeInHierarchy) return;
                if (value) { if (!mb.m_awoken) EngineHost.AwakeAndEnable(mb); else EngineHost.Send(mb, "OnEnable"); }
                else if (mb.m_awoken) EngineHost.Send(mb, "OnDisable");
            }
        }
        public bool isActiveAndEnabled => m_enabled && !m_destroyed && (object)m_gameObject != null && m_gameObject.activeInHierarchy;
    }

    public partial class ScriptableObject : Object
    {
        public static ScriptableObject CreateInstance(Type type)
        {
            var so = (ScriptableObject)CreateUninit(type);
            EngineHost.Send(so, "Awake");
            EngineHost.Send(so, "OnEnable");
            return so;
        }
        public static T CreateInstance<T>() where T : ScriptableObject { return (T)CreateInstance(typeof(T)); }
        public static ScriptableObject CreateInstance(string className)
        {
            foreach (var a in AppDomain.CurrentDomain.GetAssemblies())
            {
                var t = a.GetType(className);
                if (t != null && typeof(ScriptableObject).IsAssignableFrom(t)) return CreateInstance(t);
            }
            return null;
        }
    }
}
