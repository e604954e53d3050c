// Stand-in for Unity's coroutine and yield types (engine API): run by EngineHost.Step.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class YieldInstruction { }

    public sealed partial class Coroutine : YieldInstruction
    {
        /// <summary>
        /// Coroutine holds a running routine's state for EngineHost.Step: its nested enumerators on
        /// a stack, the current wait, and that wait's frame or time deadline. AsyncOperation
        /// completes through SetDone, which moves to the main thread and raises completed once.
        /// </summary>
        internal MonoBehaviour m_owner;
        internal IEnumerator m_root;
        internal string m_method;
        internal readonly Stack<IEnumerator> m_stack = new Stack<IEnumerator>();
        internal object m_wait;
        internal int m_readyFrame;
        internal float m_until;
        internal bool m_done;
        internal Coroutine() { }
    }

    public sealed partial class WaitForSeconds : YieldInstruction
    {
        internal float m_Seconds;
        public WaitForSeconds(float seconds) { m_Seconds = seconds; }
    }
    public sealed partial class WaitForEndOfFrame : YieldInstruction { }
    public sealed partial class WaitForFixedUpdate : YieldInstruction { }

    public abstract partial class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current => null;
        public bool MoveNext() { return keepWaiting; }
        public virtual void Reset() { }
    }
    public partial class WaitForSecondsRealtime : CustomYieldInstruction
    {
        float m_until = -1f;
        public float waitTime { get; set; }
        public WaitForSecondsRealtime(float time) { waitTime = time; }
        public override bool keepWaiting
        {
            get
            {
                if (m_until < 0f) m_until = Time.realtimeSinceStartup + waitTime;
                if (Time.realtimeSinceStartup < m_until) return true;
                m_until = -1f; return false;
            }
        }
        public override void Reset() { m_until = -1f; }
    }
    public sealed partial class WaitUntil : CustomYieldInstruction
    {
        readonly Func<bool> m_predicate;
        public WaitUntil(Func<bool> predicate) { m_predicate = predicate; }
        public override bool keepWaiting => !m_predicate();
    }
    public sealed partial class WaitWhile : CustomYieldInstruction
    {
        readonly Func<bool> m_predicate;
        public WaitWhile(Func<bool> predicate) { m_predicate = predicate; }
        public override bool keepWaiting => m_predicate();
    }

    public partial class AsyncOperation : YieldInstruction
    {
        volatile bool m_isDone;
        Action<AsyncOperation> m_completed;
        internal float m_progress;
        public bool isDone => m_isDone;
        public float progress => m_isDone ? 1f : m_progress;
        public int priority { get; set; }
        /// <summary>
        /// Only stored: SetDone ignores it, so false does not hold the operation short of done as
        /// it does in Unity.
        /// </summary>
        public bool allowSceneActivation { get; set; } = true;
        public event Action<AsyncOperation> completed
        {
            add { if (m_isDone) value(this); else m_completed += value; }
            remove { m_completed -= value; }
        }
        // Marks the operation done and raises completed on the main thread (safe to call from any thread).
        internal void SetDone()
        {
            if (!EngineHost.IsMainThread) { EngineHost.Post(SetDone); return; }
            if (m_isDone) return;
            m_progress = 1f; m_isDone = true;
            var c = m_completed; m_completed = null;
            if (c != null) try { c(this); } catch (Exception e) { Debug.LogException(e); }
        }
    }
}
