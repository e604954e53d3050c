// Stand-in for Unity's UnityEvent and UnityAction (engine API): runtime listeners only.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);
    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);
    public delegate void UnityAction<T0, T1, T2>(T0 arg0, T1 arg1, T2 arg2);
    public delegate void UnityAction<T0, T1, T2, T3>(T0 arg0, T1 arg1, T2 arg2, T3 arg3);

    [Serializable]
    public abstract partial class UnityEventBase
    {
        internal readonly List<Delegate> m_calls = new List<Delegate>();
        internal void Add(Delegate d) { if (d != null) m_calls.Add(d); }
        internal void Remove(Delegate d) { int i = m_calls.LastIndexOf(d); if (i >= 0) m_calls.RemoveAt(i); }
        public void RemoveAllListeners() { m_calls.Clear(); }
        /// <summary>
        /// This is always 0 here, because this stub keeps only listeners added at runtime. Unity
        /// counts the persistent listeners saved on the event.
        /// </summary>
        public int GetPersistentEventCount() { return 0; }
        internal IEnumerable<T> Calls<T>() where T : class { foreach (var d in m_calls.ToArray()) yield return d as T; }
    }

    [Serializable]
    public partial class UnityEvent : UnityEventBase
    {
        public void AddListener(UnityAction call) { Add(call); }
        public void RemoveListener(UnityAction call) { Remove(call); }
        public void Invoke() { foreach (var c in Calls<UnityAction>()) c(); }
    }
    [Serializable]
    public partial class UnityEvent<T0> : UnityEventBase
    {
        public void AddListener(UnityAction<T0> call) { Add(call); }
        public void RemoveListener(UnityAction<T0> call) { Remove(call); }
        public void Invoke(T0 arg0) { foreach (var c in Calls<UnityAction<T0>>()) c(arg0); }
    }
    [Serializable]
    public partial class UnityEvent<T0, T1> : UnityEventBase
    {
        public void AddListener(UnityAction<T0, T1> call) { Add(call); }
        public void RemoveListener(UnityAction<T0, T1> call) { Remove(call); }
        public void Invoke(T0 arg0, T1 arg1) { foreach (var c in Calls<UnityAction<T0, T1>>()) c(arg0, arg1); }
    }
    [Serializable]
    public partial class UnityEvent<T0, T1, T2> : UnityEventBase
    {
        public void AddListener(UnityAction<T0, T1, T2> call) { Add(call); }
        public void RemoveListener(UnityAction<T0, T1, T2> call) { Remove(call); }
        public void Invoke(T0 arg0, T1 arg1, T2 arg2) { foreach (var c in Calls<UnityAction<T0, T1, T2>>()) c(arg0, arg1, arg2); }
    }
}
