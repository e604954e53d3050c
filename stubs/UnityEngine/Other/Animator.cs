// Stand-in for Unity's Animator (engine API): keeps per-layer state (name hash, normalized time), parameters and settings; Update advances time; no pose is evaluated.
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine.Playables;

namespace UnityEngine
{
    public enum AnimatorControllerParameterType { Float = 1, Int = 3, Bool = 4, Trigger = 9 }
    public enum AnimatorCullingMode { AlwaysAnimate = 0, CullUpdateTransforms = 1, CullCompletely = 2 }
    public enum AnimatorUpdateMode { Normal = 0, AnimatePhysics = 1, UnscaledTime = 2 }
    public enum AnimatorRecorderMode { Offline, Playback, Record }
    public enum AvatarIKGoal { LeftFoot, RightFoot, LeftHand, RightHand }
    public enum AvatarIKHint { LeftKnee, RightKnee, LeftElbow, RightElbow }
    public enum AvatarTarget { Root, Body, LeftFoot, RightFoot, LeftHand, RightHand }
    public enum HumanBodyBones
    {
        Hips, LeftUpperLeg, RightUpperLeg, LeftLowerLeg, RightLowerLeg, LeftFoot, RightFoot, Spine, Chest, Neck, Head,
        LeftShoulder, RightShoulder, LeftUpperArm, RightUpperArm, LeftLowerArm, RightLowerArm, LeftHand, RightHand, LeftToes, RightToes,
        LeftEye, RightEye, Jaw, LeftThumbProximal, LeftThumbIntermediate, LeftThumbDistal, LeftIndexProximal, LeftIndexIntermediate, LeftIndexDistal,
        LeftMiddleProximal, LeftMiddleIntermediate, LeftMiddleDistal, LeftRingProximal, LeftRingIntermediate, LeftRingDistal,
        LeftLittleProximal, LeftLittleIntermediate, LeftLittleDistal, RightThumbProximal, RightThumbIntermediate, RightThumbDistal,
        RightIndexProximal, RightIndexIntermediate, RightIndexDistal, RightMiddleProximal, RightMiddleIntermediate, RightMiddleDistal,
        RightRingProximal, RightRingIntermediate, RightRingDistal, RightLittleProximal, RightLittleIntermediate, RightLittleDistal, UpperChest, LastBone
    }

    public partial class AnimatorControllerParameter
    {
        public string name { get; set; } = "";
        public int nameHash => Animator.StringToHash(name);
        public AnimatorControllerParameterType type { get; set; }
        public float defaultFloat { get; set; }
        public int defaultInt { get; set; }
        public bool defaultBool { get; set; }
    }

    /// <summary>Unity's controller asset; the stand-in's data (layers, parameters, clips) is filled by whoever creates it.</summary>
    public partial class RuntimeAnimatorController : Object
    {
        public AnimationClip[] animationClips { get; set; } = new AnimationClip[0];
        public string[] layers { get; set; } = { "Base Layer" };
        public AnimatorControllerParameter[] parameters { get; set; } = new AnimatorControllerParameter[0];
    }

    public partial class Avatar : Object
    {
        public bool isValid { get; set; } = true;
        public bool isHuman { get; set; }
    }

    public partial class StateMachineBehaviour : ScriptableObject { }

    public partial struct AnimatorStateInfo
    {
        internal int m_FullPath, m_Name, m_Tag, m_Loop;
        internal float m_NormalizedTime, m_Length, m_Speed, m_SpeedMultiplier;
        public int fullPathHash => m_FullPath;
        public int shortNameHash => m_Name;
        public int nameHash => m_FullPath;
        public int tagHash => m_Tag;
        public float normalizedTime => m_NormalizedTime;
        public float length => m_Length;
        public float speed => m_Speed;
        public float speedMultiplier => m_SpeedMultiplier;
        public bool loop => m_Loop != 0;
        public bool IsName(string name) { int h = Animator.StringToHash(name); return h == m_FullPath || h == m_Name; }
        public bool IsTag(string tag) { return Animator.StringToHash(tag) == m_Tag; }
    }

    public partial struct AnimatorTransitionInfo
    {
        public int fullPathHash => 0;
        public int nameHash => 0;
        public int userNameHash => 0;
        public float normalizedTime => 0f;
        public bool anyState => false;
    }

    public partial struct AnimatorClipInfo
    {
        internal AnimationClip m_Clip;
        internal float m_Weight;
        public AnimationClip clip => m_Clip;
        public float weight => m_Weight;
    }

    public partial struct MatchTargetWeightMask
    {
        public MatchTargetWeightMask(Vector3 positionXYZWeight, float rotationWeight) { this.positionXYZWeight = positionXYZWeight; this.rotationWeight = rotationWeight; }
        public Vector3 positionXYZWeight { get; set; }
        public float rotationWeight { get; set; }
    }

    public partial class Animator : Behaviour
    {
        class Layer { public string name; public int fullHash, shortHash; public AnimationClip clip; public float time, weight; }

        RuntimeAnimatorController m_controller;
        Layer[] m_layers;
        readonly Dictionary<int, float> m_floats = new Dictionary<int, float>();
        readonly Dictionary<int, int> m_ints = new Dictionary<int, int>();
        readonly Dictionary<int, bool> m_bools = new Dictionary<int, bool>();
        readonly Vector3[] m_ikPos = new Vector3[4], m_hintPos = new Vector3[4];
        readonly Quaternion[] m_ikRot = new Quaternion[4];
        readonly float[] m_ikPosW = new float[4], m_ikRotW = new float[4], m_hintW = new float[4];

        public RuntimeAnimatorController runtimeAnimatorController { get { return m_controller; } set { m_controller = value; Rebind(); } }
        public Avatar avatar { get; set; }
        public float speed { get; set; } = 1f;
        public AnimatorCullingMode cullingMode { get; set; }
        public AnimatorUpdateMode updateMode { get; set; }
        public bool applyRootMotion { get; set; }
        public bool linearVelocityBlending { get; set; }
        public bool stabilizeFeet { get; set; }
        public float feetPivotActive { get; set; }
        public bool layersAffectMassCenter { get; set; }
        public bool logWarnings { get; set; } = true;
        public bool fireEvents { get; set; } = true;
        public bool keepAnimatorControllerStateOnDisable { get; set; }
        public float playbackTime { get; set; } = -1f;
        public float recorderStartTime { get; set; } = -1f;
        public float recorderStopTime { get; set; } = -1f;
        public AnimatorRecorderMode recorderMode { get; private set; }
        public Vector3 rootPosition { get; set; }
        public Quaternion rootRotation { get; set; } = Quaternion.identity;
        public Vector3 bodyPosition { get; set; }
        public Quaternion bodyRotation { get; set; } = Quaternion.identity;
        public bool isMatchingTarget { get; private set; }
        public Vector3 targetPosition { get; private set; }
        public Quaternion targetRotation { get; private set; } = Quaternion.identity;

        public bool isOptimizable => false;
        public bool isHuman => avatar != null && avatar.isHuman;
        public bool hasRootMotion => false;
        public float humanScale => isHuman ? 1f : 0f;
        public bool isInitialized => m_controller != null;
        public bool hasTransformHierarchy => true;
        public bool hasBoundPlayables => false;
        public float gravityWeight => 0f;
        public float pivotWeight => 0.5f;
        public Vector3 pivotPosition => Vector3.zero;
        /// <summary>
        /// Root motion is not evaluated, so the deltas and velocities are fixed at zero. Unity
        /// reports what the last evaluated frame moved.
        /// </summary>
        public Vector3 deltaPosition => Vector3.zero;
        public Quaternion deltaRotation => Quaternion.identity;
        public Vector3 velocity => Vector3.zero;
        public Vector3 angularVelocity => Vector3.zero;
        public float leftFeetBottomHeight => 0f;
        public float rightFeetBottomHeight => 0f;
        public PlayableGraph playableGraph => default(PlayableGraph);
        public int layerCount => Layers.Length;
        public AnimatorControllerParameter[] parameters => m_controller != null ? (AnimatorControllerParameter[])m_controller.parameters.Clone() : new AnimatorControllerParameter[0];
        public int parameterCount => m_controller != null ? m_controller.parameters.Length : 0;

        Layer[] Layers
        {
            get
            {
                if (m_layers == null)
                {
                    var names = m_controller != null ? m_controller.layers : new string[0];
                    m_layers = new Layer[names.Length];
                    for (int i = 0; i < names.Length; i++)
                    {
                        // Layer 0 starts in a state named after the controller's first clip. Unity
                        // instead starts each layer in its state machine's default state.
                        m_layers[i] = new Layer { name = names[i], weight = i == 0 ? 1f : 0f };
                        var clips = m_controller.animationClips;
                        if (i == 0 && clips.Length > 0 && clips[0] != null) SetState(m_layers[i], clips[0].name, 0f);
                    }
                }
                return m_layers;
            }
        }

        /// <summary>Unity hashes names with CRC32; so does the stand-in.</summary>
        public static int StringToHash(string name)
        {
            uint crc = 0xFFFFFFFFu;
            foreach (byte b in Encoding.UTF8.GetBytes(name ?? ""))
            {
                crc ^= b;
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320u : crc >> 1;
            }
            return (int)~crc;
        }

        // ---- parameters ----
        public float GetFloat(string name) { return GetFloat(StringToHash(name)); }
        public float GetFloat(int id) { float v; return m_floats.TryGetValue(id, out v) ? v : 0f; }
        public void SetFloat(string name, float value) { SetFloat(StringToHash(name), value); }
        public void SetFloat(int id, float value) { m_floats[id] = value; }
        public void SetFloat(string name, float value, float dampTime, float deltaTime) { SetFloat(StringToHash(name), value, dampTime, deltaTime); }
        public void SetFloat(int id, float value, float dampTime, float deltaTime)
        {
            float cur = GetFloat(id);
            m_floats[id] = dampTime <= 0f ? value : cur + (value - cur) * Math.Min(1f, deltaTime / dampTime);
        }
        public bool GetBool(string name) { return GetBool(StringToHash(name)); }
        public bool GetBool(int id) { bool v; return m_bools.TryGetValue(id, out v) && v; }
        public void SetBool(string name, bool value) { SetBool(StringToHash(name), value); }
        public void SetBool(int id, bool value) { m_bools[id] = value; }
        public int GetInteger(string name) { return GetInteger(StringToHash(name)); }
        public int GetInteger(int id) { int v; return m_ints.TryGetValue(id, out v) ? v : 0; }
        public void SetInteger(string name, int value) { SetInteger(StringToHash(name), value); }
        public void SetInteger(int id, int value) { m_ints[id] = value; }
        /// <summary>
        /// Triggers are stored as plain bools here, so a trigger stays set until ResetTrigger or
        /// Rebind, and GetBool reads it as true. In Unity, a transition that consumes a trigger
        /// resets it automatically.
        /// </summary>
        public void SetTrigger(string name) { SetBool(name, true); }
        public void SetTrigger(int id) { SetBool(id, true); }
        public void ResetTrigger(string name) { SetBool(name, false); }
        public void ResetTrigger(int id) { SetBool(id, false); }
        public bool IsParameterControlledByCurve(string name) { return false; }
        public bool IsParameterControlledByCurve(int id) { return false; }
        public AnimatorControllerParameter GetParameter(int index)
        {
            var p = parameters;
            if (index < 0 || index >= p.Length) throw new IndexOutOfRangeException("Index must be between 0 and " + p.Length);
            return p[index];
        }

        // ---- IK (kept, not solved) ----
        public Vector3 GetIKPosition(AvatarIKGoal goal) { return m_ikPos[(int)goal]; }
        public void SetIKPosition(AvatarIKGoal goal, Vector3 goalPosition) { m_ikPos[(int)goal] = goalPosition; }
        public Quaternion GetIKRotation(AvatarIKGoal goal) { return m_ikRot[(int)goal]; }
        public void SetIKRotation(AvatarIKGoal goal, Quaternion goalRotation) { m_ikRot[(int)goal] = goalRotation; }
        public float GetIKPositionWeight(AvatarIKGoal goal) { return m_ikPosW[(int)goal]; }
        public void SetIKPositionWeight(AvatarIKGoal goal, float value) { m_ikPosW[(int)goal] = value; }
        public float GetIKRotationWeight(AvatarIKGoal goal) { return m_ikRotW[(int)goal]; }
        public void SetIKRotationWeight(AvatarIKGoal goal, float value) { m_ikRotW[(int)goal] = value; }
        public Vector3 GetIKHintPosition(AvatarIKHint hint) { return m_hintPos[(int)hint]; }
        public void SetIKHintPosition(AvatarIKHint hint, Vector3 hintPosition) { m_hintPos[(int)hint] = hintPosition; }
        public float GetIKHintPositionWeight(AvatarIKHint hint) { return m_hintW[(int)hint]; }
        public void SetIKHintPositionWeight(AvatarIKHint hint, float value) { m_hintW[(int)hint] = value; }
        /// <summary>
        /// The look-at calls are ignored in this stub. Unity applies them in the IK pass.
        /// </summary>
        public void SetLookAtPosition(Vector3 lookAtPosition) { }
        public void SetLookAtWeight(float weight, float bodyWeight = 0f, float headWeight = 1f, float eyesWeight = 0f, float clampWeight = 0.5f) { }
        public void SetBoneLocalRotation(HumanBodyBones humanBoneId, Quaternion rotation) { }
        /// <summary>
        /// This stub always returns null. For a humanoid avatar, Unity returns the Transform mapped
        /// to that bone.
        /// </summary>
        public Transform GetBoneTransform(HumanBodyBones humanBoneId) { return null; }
        /// <summary>
        /// The target is only recorded here, and no body part is moved. Unity drives the chosen
        /// body part toward the match position and rotation over the given normalized time window.
        /// </summary>
        public void MatchTarget(Vector3 matchPosition, Quaternion matchRotation, AvatarTarget targetBodyPart, MatchTargetWeightMask weightMask, float startNormalizedTime, float targetNormalizedTime = 1f)
        {
            isMatchingTarget = true; targetPosition = matchPosition; targetRotation = matchRotation;
        }
        public void InterruptMatchTarget() { InterruptMatchTarget(true); }
        public void InterruptMatchTarget(bool completeMatch) { isMatchingTarget = false; }
        public void SetTarget(AvatarTarget targetIndex, float targetNormalizedTime) { }
        public void ApplyBuiltinRootMotion() { }
        /// <summary>
        /// This stub always returns an empty array. Unity returns the StateMachineBehaviour
        /// instances attached to that state.
        /// </summary>
        public StateMachineBehaviour[] GetBehaviours(int fullPathHash, int layerIndex) { return new StateMachineBehaviour[0]; }

        // ---- layers and states ----
        public string GetLayerName(int layerIndex) { return Layers[layerIndex].name; }
        public int GetLayerIndex(string layerName) { var l = Layers; for (int i = 0; i < l.Length; i++) if (l[i].name == layerName) return i; return -1; }
        public float GetLayerWeight(int layerIndex) { return Layers[layerIndex].weight; }
        public void SetLayerWeight(int layerIndex, float weight) { Layers[layerIndex].weight = weight; }
        /// <summary>
        /// This stub never reports a transition, because CrossFade jumps straight to the state. In
        /// Unity this is true while a layer is blending between states.
        /// </summary>
        public bool IsInTransition(int layerIndex) { return false; }
        public AnimatorTransitionInfo GetAnimatorTransitionInfo(int layerIndex) { return default(AnimatorTransitionInfo); }
        public AnimatorStateInfo GetNextAnimatorStateInfo(int layerIndex) { return default(AnimatorStateInfo); }
        public int GetNextAnimatorClipInfoCount(int layerIndex) { return 0; }
        public AnimatorClipInfo[] GetNextAnimatorClipInfo(int layerIndex) { return new AnimatorClipInfo[0]; }
        public void GetNextAnimatorClipInfo(int layerIndex, List<AnimatorClipInfo> clips) { clips.Clear(); }

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            var l = LayerAt(layerIndex);
            if (l == null) return default(AnimatorStateInfo);
            return new AnimatorStateInfo
            {
                m_FullPath = l.fullHash, m_Name = l.shortHash, m_NormalizedTime = l.time, m_Length = Length(l),
                m_Speed = 1f, m_SpeedMultiplier = 1f, m_Loop = l.clip != null && l.clip.isLooping ? 1 : 0
            };
        }
        public int GetCurrentAnimatorClipInfoCount(int layerIndex) { var l = LayerAt(layerIndex); return l != null && l.clip != null ? 1 : 0; }
        public AnimatorClipInfo[] GetCurrentAnimatorClipInfo(int layerIndex)
        {
            var l = LayerAt(layerIndex);
            return l != null && l.clip != null ? new[] { new AnimatorClipInfo { m_Clip = l.clip, m_Weight = 1f } } : new AnimatorClipInfo[0];
        }
        public void GetCurrentAnimatorClipInfo(int layerIndex, List<AnimatorClipInfo> clips) { clips.Clear(); clips.AddRange(GetCurrentAnimatorClipInfo(layerIndex)); }

        public bool HasState(int layerIndex, int stateID) { return FindState(LayerAt(layerIndex), stateID) != null; }

        Layer LayerAt(int i) { var l = Layers; return i >= 0 && i < l.Length ? l[i] : null; }
        static float Length(Layer l) { return l.clip != null && l.clip.length > 0f ? l.clip.length : 1f; }

        string FindState(Layer l, int hash)
        {
            if (l == null || m_controller == null) return null;
            foreach (var c in m_controller.animationClips)
                if (c != null && (StringToHash(c.name) == hash || StringToHash(l.name + "." + c.name) == hash)) return c.name;
            return null;
        }

        void SetState(Layer l, string stateName, float normalizedTime)
        {
            int shortHash = StringToHash(stateName);
            bool same = l.shortHash == shortHash && l.fullHash != 0;
            l.shortHash = shortHash;
            l.fullHash = StringToHash(l.name + "." + stateName);
            l.clip = null;
            if (m_controller != null) foreach (var c in m_controller.animationClips) if (c != null && c.name == stateName) { l.clip = c; break; }
            if (!float.IsNegativeInfinity(normalizedTime)) l.time = normalizedTime; else if (!same) l.time = 0f;
        }

        void PlayHash(int hash, int layer, float normalizedTime)
        {
            var ls = Layers;
            for (int i = 0; i < ls.Length; i++)
            {
                if (layer >= 0 && i != layer) continue;
                var l = ls[i];
                if (hash == l.fullHash || hash == l.shortHash)
                {
                    if (!float.IsNegativeInfinity(normalizedTime)) l.time = normalizedTime;
                    return;
                }
                var name = FindState(l, hash);
                if (name != null) { SetState(l, name, normalizedTime); return; }
            }
            if (logWarnings) Debug.LogWarning("Animator.GotoState: State could not be found");
        }

        public void Play(string stateName, int layer = -1, float normalizedTime = float.NegativeInfinity) { Play(StringToHash(stateName), layer, normalizedTime); }
        public void Play(int stateNameHash, int layer = -1, float normalizedTime = float.NegativeInfinity) { PlayHash(stateNameHash, layer, normalizedTime); }
        public void PlayInFixedTime(string stateName, int layer = -1, float fixedTime = float.NegativeInfinity) { PlayInFixedTime(StringToHash(stateName), layer, fixedTime); }
        public void PlayInFixedTime(int stateNameHash, int layer = -1, float fixedTime = float.NegativeInfinity)
        {
            PlayHash(stateNameHash, layer, float.NegativeInfinity);
            if (float.IsNegativeInfinity(fixedTime)) return;
            var ls = Layers;
            for (int i = 0; i < ls.Length; i++)
                if ((layer < 0 || i == layer) && (ls[i].shortHash == stateNameHash || ls[i].fullHash == stateNameHash)) ls[i].time = fixedTime / Length(ls[i]);
        }
        /// <summary>
        /// The transition duration and transition time are ignored, so the call acts as Play and
        /// the state switches at once. Unity blends from the current state over the given duration.
        /// </summary>
        public void CrossFade(string stateName, float normalizedTransitionDuration, int layer = -1, float normalizedTimeOffset = float.NegativeInfinity, float normalizedTransitionTime = 0f) { Play(stateName, layer, normalizedTimeOffset); }
        public void CrossFade(int stateHashName, float normalizedTransitionDuration, int layer = -1, float normalizedTimeOffset = float.NegativeInfinity, float normalizedTransitionTime = 0f) { Play(stateHashName, layer, normalizedTimeOffset); }
        public void CrossFadeInFixedTime(string stateName, float fixedTransitionDuration, int layer = -1, float fixedTimeOffset = 0f, float normalizedTransitionTime = 0f) { PlayInFixedTime(stateName, layer, fixedTimeOffset); }
        public void CrossFadeInFixedTime(int stateHashName, float fixedTransitionDuration, int layer = -1, float fixedTimeOffset = 0f, float normalizedTransitionTime = 0f) { PlayInFixedTime(stateHashName, layer, fixedTimeOffset); }

        /// <summary>Advances every layer's normalized time by deltaTime * speed / state length.</summary>
        public void Update(float deltaTime)
        {
            if (recorderMode == AnimatorRecorderMode.Playback) return;
            var ls = Layers;
            for (int i = 0; i < ls.Length; i++)
            {
                var l = ls[i];
                if (l.fullHash == 0) continue;
                float from = l.time;
                l.time += deltaTime * speed / Length(l);
                if (fireEvents && l.clip != null && l.clip.events.Length > 0) FireEvents(l, i, from);
            }
        }

        /// <summary>Sends each clip event whose time the layer passed this step to the GameObject's MonoBehaviours, as Unity does.</summary>
        void FireEvents(Layer l, int layerIndex, float from)
        {
            float len = Length(l);
            bool loop = l.clip.isLooping;
            foreach (var e in l.clip.events)
            {
                float t = e.time / len;
                bool hit = false;
                for (float k = (float)Math.Floor(from); k <= l.time && !hit; k++)
                {
                    if (!loop && k > 0) break;
                    hit = k + t > from && k + t <= l.time;
                }
                if (!hit) continue;
                e.isFiredByAnimator = true;
                e.animatorStateInfo = GetCurrentAnimatorStateInfo(layerIndex);
                foreach (var b in GetComponents<MonoBehaviour>()) InvokeEvent(b, e);
            }
        }

        static void InvokeEvent(MonoBehaviour b, AnimationEvent e)
        {
            const System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic;
            foreach (var m in b.GetType().GetMethods(flags))
            {
                if (m.Name != e.functionName) continue;
                var ps = m.GetParameters();
                if (ps.Length == 0) { m.Invoke(b, null); return; }
                if (ps.Length != 1) continue;
                var t = ps[0].ParameterType;
                if (t == typeof(AnimationEvent)) m.Invoke(b, new object[] { e });
                else if (t == typeof(string)) m.Invoke(b, new object[] { e.stringParameter });
                else if (t == typeof(float)) m.Invoke(b, new object[] { e.floatParameter });
                else if (t == typeof(int)) m.Invoke(b, new object[] { e.intParameter });
                else if (typeof(Object).IsAssignableFrom(t)) m.Invoke(b, new object[] { e.objectReferenceParameter });
                else continue;
                return;
            }
        }

        /// <summary>Back to the controller's default states and parameter defaults.</summary>
        public void Rebind()
        {
            m_layers = null;
            m_floats.Clear(); m_ints.Clear(); m_bools.Clear();
            if (m_controller == null) return;
            foreach (var p in m_controller.parameters)
            {
                if (p.type == AnimatorControllerParameterType.Float) m_floats[p.nameHash] = p.defaultFloat;
                else if (p.type == AnimatorControllerParameterType.Int) m_ints[p.nameHash] = p.defaultInt;
                else m_bools[p.nameHash] = p.type == AnimatorControllerParameterType.Bool && p.defaultBool;
            }
        }

        public void StartPlayback() { recorderMode = AnimatorRecorderMode.Playback; }
        public void StopPlayback() { recorderMode = AnimatorRecorderMode.Offline; }
        public void StartRecording(int frameCount) { recorderMode = AnimatorRecorderMode.Record; }
        public void StopRecording() { recorderMode = AnimatorRecorderMode.Offline; }
    }
}
