// Stand-in for Unity's legacy animation (engine API): Animation keeps its clips as AnimationStates with time and speed; AnimationClip keeps length and settings; nothing is sampled.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum PlayMode { StopSameLayer = 0, StopAll = 4 }
    public enum QueueMode { CompleteOthers = 0, PlayNow = 2 }
    public enum AnimationBlendMode { Blend = 0, Additive = 1 }
    public enum BlendWeights { OneBone = 1, TwoBones = 2, FourBones = 4 }

    public partial class TrackedReference
    {
        /// <summary>
        /// Only tests for a null reference; Unity's conversion also gives false when the engine
        /// object behind the reference no longer exists.
        /// </summary>
        public static implicit operator bool(TrackedReference exists) { return (object)exists != null; }
    }

    public partial class Motion : Object
    {
        public bool isLooping => this is AnimationClip && ((AnimationClip)this).wrapMode == WrapMode.Loop;
    }

    public partial class AnimationClip : Motion
    {
        /// <summary>Seconds; settable in the stand-in since no curves define it.</summary>
        public float length { get; set; }
        public float frameRate { get; set; } = 60f;
        public WrapMode wrapMode { get; set; }
        public bool legacy { get; set; }
        public AnimationEvent[] events { get; set; } = new AnimationEvent[0];
        public void AddEvent(AnimationEvent evt) { var e = events; Array.Resize(ref e, e.Length + 1); e[e.Length - 1] = evt; events = e; }
    }

    public sealed partial class AnimationEvent
    {
        public float time { get; set; }
        public string functionName { get; set; }
        public string stringParameter { get; set; }
        public float floatParameter { get; set; }
        public int intParameter { get; set; }
        public Object objectReferenceParameter { get; set; }
        public bool isFiredByAnimator { get; internal set; }
        public AnimatorStateInfo animatorStateInfo { get; internal set; }
    }

    public partial class AnimationState : TrackedReference
    {
        public AnimationClip clip { get; internal set; }
        public string name { get; set; }
        public bool enabled { get; set; }
        public float weight { get; set; }
        public float time { get; set; }
        public float speed { get; set; } = 1f;
        public int layer { get; set; }
        public WrapMode wrapMode { get; set; }
        public AnimationBlendMode blendMode { get; set; }
        public float length => clip != null ? clip.length : 0f;
        public float normalizedTime { get { return length > 0f ? time / length : 0f; } set { time = value * length; } }
    }

    public partial class Animation : Behaviour, IEnumerable
    {
        readonly List<AnimationState> m_states = new List<AnimationState>();
        AnimationClip m_clip;

        public AnimationClip clip { get { return m_clip; } set { m_clip = value; if (value != null && this[value.name] == null) AddClip(value, value.name); } }
        public bool playAutomatically { get; set; } = true;
        public WrapMode wrapMode { get; set; }
        /// <summary>
        /// A state stays enabled until Stop or another Play turns it off, because time never
        /// advances here; in Unity a clip that does not loop stops by itself after its length.
        /// </summary>
        public bool isPlaying { get { foreach (var s in m_states) if (s.enabled) return true; return false; } }
        public AnimationState this[string name] { get { foreach (var s in m_states) if (s.name == name) return s; return null; } }

        public void AddClip(AnimationClip clip, string newName)
        {
            RemoveClip(newName);
            m_states.Add(new AnimationState { clip = clip, name = newName, wrapMode = clip != null ? clip.wrapMode : WrapMode.Default });
        }
        public void RemoveClip(string clipName) { m_states.RemoveAll(s => s.name == clipName); }
        public int GetClipCount() { return m_states.Count; }

        public bool Play() { return m_clip != null && Play(m_clip.name); }
        /// <summary>
        /// The mode is ignored, so this always stops the same layer; Unity plays the default clip
        /// with the given mode.
        /// </summary>
        public bool Play(PlayMode mode) { return Play(); }
        public bool Play(string animation) { return Play(animation, PlayMode.StopSameLayer); }
        public bool Play(string animation, PlayMode mode)
        {
            var st = this[animation];
            if (st == null) return false;
            foreach (var s in m_states) if (s != st && (mode == PlayMode.StopAll || s.layer == st.layer)) { s.enabled = false; s.time = 0f; }
            st.enabled = true; st.weight = 1f;
            return true;
        }
        public bool IsPlaying(string name) { var s = this[name]; return s != null && s.enabled; }
        public void Stop() { foreach (var s in m_states) { s.enabled = false; s.time = 0f; } }
        public void Stop(string name) { var s = this[name]; if (s != null) { s.enabled = false; s.time = 0f; } }
        public IEnumerator GetEnumerator() { return m_states.ToArray().GetEnumerator(); }
    }
}
