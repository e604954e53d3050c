// Stand-in for Unity's MonoBehaviour (engine API): coroutines and Invoke timers run by EngineHost.Step.
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
    public partial class MonoBehaviour : Behaviour
    {
        internal bool m_awoken, m_started;
        public bool useGUILayout { get; set; } = true;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null) throw new System.NullReferenceException("routine is null");
            if ((object)m_gameObject != null && !m_gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
                return null;
            }
            return EngineHost.StartRoutine(this, routine, null);
        }
        public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }
        public Coroutine StartCoroutine(string methodName, object value)
        {
            var m = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy);
            if (m == null) { Debug.LogError("Coroutine '" + methodName + "' couldn't be started!"); return null; }
            var e = (IEnumerator)m.Invoke(this, m.GetParameters().Length == 0 ? null : new[] { value });
            // Unity checks that the object is active before it calls the method, and it logs an
            // error that names the coroutine. This stub has already called the method at this
            // point, and it returns null without logging anything.
            if ((object)m_gameObject != null && !m_gameObject.activeInHierarchy) return null;
            return EngineHost.StartRoutine(this, e, methodName);
        }
        public void StopCoroutine(IEnumerator routine) { EngineHost.StopRoutines(this, c => c.m_root == routine); }
        public void StopCoroutine(Coroutine routine) { EngineHost.StopRoutines(this, c => c == routine); }
        public void StopCoroutine(string methodName) { EngineHost.StopRoutines(this, c => c.m_method == methodName); }
        public void StopAllCoroutines() { EngineHost.StopRoutines(this, c => true); }

        public void Invoke(string methodName, float time) { EngineHost.AddInvoke(this, methodName, time, -1f); }
        public void InvokeRepeating(string methodName, float time, float repeatRate) { EngineHost.AddInvoke(this, methodName, time, repeatRate); }
        public void CancelInvoke() { EngineHost.CancelInvokes(this, null); }
        public void CancelInvoke(string methodName) { EngineHost.CancelInvokes(this, methodName); }
        public bool IsInvoking() { return EngineHost.IsInvoking(this, null); }
        public bool IsInvoking(string methodName) { return EngineHost.IsInvoking(this, methodName); }
        public static void print(object message) { Debug.Log(message); }
    }
}
