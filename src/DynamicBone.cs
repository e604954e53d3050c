/*
 * Drives spring-like secondary motion for chains of bones under a character's "root/Bip001"
 * hierarchy by treating every bone in each chain as a Verlet particle. Setup, from InitDynamicBone
 * or Start, picks root bones by name from a role-specific list, attaches or reuses colliders on
 * the two thigh bones, and builds one particle list per root in m_ParticleDir, copying the tuning
 * values into each particle. Every frame Update puts the bones back to their stored rest local
 * pose. LateUpdate then advances the particles in fixed-rate substeps, applies shape, collision,
 * plane and length constraints, and writes the result back as parent rotations and child
 * positions. m_Weight and the optional distance check can switch the stepping off, and switching
 * back on resets particle positions onto the bones so nothing jumps.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Profiling;

[AddComponentMenu("Dynamic Bone/Dynamic Bone")]
public class DynamicBone : MonoBehaviour
{
    /// <summary>
    /// 角色类型
    /// </summary>
    [Header("角色类型")] public RoleType CurRole;

    /// <summary>
    /// 使用的骨骼名称，会在InitBoneRoots中转化成实际的骨骼
    /// </summary>
    public List<Transform> m_BoneRoots = new List<Transform>();

    /// <summary>
    /// 执行频率（每秒执行次数）
    /// </summary>
    [Header("更新频率（帧）")] public float m_UpdateRate = 60.0f;

    /// <summary>
    /// Fraction of a particle's velocity removed each step: the Verlet update keeps v * (1 -
    /// damping), so 0.28 keeps 72% of the last step's motion.
    /// </summary>
    [Range(0, 1)] [Header("阻尼")] public float m_Damping;

    /// <summary>
    /// Optional multiplier along the chain, evaluated per particle; a curve with no keys is skipped
    /// in SetupParticles, and the same holds for the other four curves below.
    /// </summary>
    [Header("阻尼曲线")] private AnimationCurve m_DampingDistrib = new AnimationCurve();

    /// <summary>
    /// Share of the gap to the rest position closed each step; 0.1 moves a particle 10% of the way
    /// back to where its parent's orientation would place it.
    /// </summary>
    [Range(0, 1)] [Header("弹性")] public float m_Elasticity;

    [Header("弹性曲线")] private AnimationCurve m_ElasticityDistrib = new AnimationCurve();

    /// <summary>
    /// Bounds how far a particle may drift from its rest position, as a fraction of twice its rest
    /// length; see UpdateParticles2 for the worked bound.
    /// </summary>
    [Range(0, 1)] [Header("刚度")] public float m_Stiffness;

    [Header("刚度曲线")] private AnimationCurve m_StiffnessDistrib = new AnimationCurve();

    /// <summary>
    /// How much of the object's own movement each step is added straight to a particle, so 1
    /// carries it along with the character and 0 leaves it behind to swing.
    /// </summary>
    [Range(0, 1)] [Header("惰性")] public float m_Inert;

    [Header("惰性曲线")] private AnimationCurve m_InertDistrib = new AnimationCurve();

    /// <summary>
    /// World collision radius is this times m_ObjectScale; it is also the radius of the gizmo
    /// sphere.
    /// </summary>
    [Header("骨骼点碰撞半径")] public float m_Radius;

    [Header("骨骼点碰撞半径曲线")] private AnimationCurve m_RadiusDistrib = new AnimationCurve();

    /// <summary>
    /// World-space gravity; only the part not already matched by the root's setup-time orientation
    /// is applied, see UpdateParticles1.
    /// </summary>
    [Header("重力")] public Vector3 Gravity = Vector3.zero;

    /// <summary>
    /// Added as a constant push to every non-root particle each step, scaled by m_ObjectScale.
    /// </summary>
    [Header("风力")] public Vector3 Force = Vector3.zero;

    /// <summary>
    /// When positive, each leaf bone gets an extra transform-less particle that continues the
    /// grandparent-to-leaf direction, scaled by this value; it takes priority over m_EndOffset.
    /// </summary>
    [Header("额外骨骼生成长度")] public float m_EndLength = 0;

    /// <summary>
    /// Used only when m_EndLength is not positive: a nonzero value adds the extra leaf particle at
    /// this offset, read as directions in this object's space.
    /// </summary>
    [Header("额外骨骼生成偏移")] public Vector3 m_EndOffset = Vector3.zero;

    /// <summary>
    /// Also receives the two thigh colliders at setup; each enabled entry is tested against every
    /// non-root particle.
    /// </summary>
    [Header("Body碰撞体列表")] public List<DynamicBoneCollider> Colliders = new List<DynamicBoneCollider>();

    /// <summary>
    /// A child matching an entry here gets no particle, and neither does anything beneath it.
    /// </summary>
    [Header("排除在物理模拟之外的骨骼节点")] public List<Transform> Exclusions = new List<Transform>();

    /// <summary>
    /// When set, each non-root particle is projected onto the plane through its parent particle
    /// whose normal is the parent's chosen local axis.
    /// </summary>
    [Header("限制骨骼在指定平面上移动")] public FreezeAxis m_FreezeAxis = FreezeAxis.None;

    [Header("是否创角模型")] public bool isChuangJue;

    private bool m_DistantDisable;

    /// <summary>
    /// Distance reference; when null, Camera.main is used if there is one.
    /// </summary>
    private Transform m_ReferenceObject;

    /// <summary>
    /// Compared in squared form: 20 becomes 400 and is tested against the squared distance.
    /// </summary>
    private float m_DistanceToObject = 20f;

    /// <summary>
    /// Gravity expressed in the first root's local space at setup; re-expressed in world space each
    /// step to tell how far the root has turned since then.
    /// </summary>
    private Vector3 m_LocalGravity = Vector3.zero;

    /// <summary>
    /// World displacement of this object since the last LateUpdate; consumed by the first substep
    /// and then zeroed.
    /// </summary>
    private Vector3 m_ObjectMove = Vector3.zero;

    private Vector3 m_ObjectPrevPosition = Vector3.zero;

    /// <summary>
    /// Largest root-to-particle distance along any chain, shared by all roots; divides m_BoneLength
    /// to get the curve position in 0..1.
    /// </summary>
    private float m_BoneTotalLength;

    /// <summary>
    /// Absolute x of lossyScale during updates; scales forces, collision radii and gizmo spheres.
    /// </summary>
    private float m_ObjectScale = 1f;

    /// <summary>
    /// Time left over that was too short for a full substep, carried into the next frame.
    /// </summary>
    private float m_Time;

    /// <summary>
    /// 0 stops stepping entirely; values in between blend the effective stiffness toward 1, see
    /// SetWeight.
    /// </summary>
    private float m_Weight = 1;

    private List<Particle> m_Particles = new List<Particle>();

    /// <summary>
    /// Selects the local axis of the parent particle used as the normal of the constraint plane.
    /// </summary>
    public enum FreezeAxis
    {
        None,
        X,
        Y,
        Z
    }

    // ReSharper disable once UnusedParameter.Global
    public void InitDynamicBone(RoleType roleType, float updateRate = 60.0f, float damping = 0.28f,
        float elasticity = 0.1f,
        float stiffness = 0.25f, float inert = 0.6f,
        float radius = 0.1f, float gravityX = 0f, float gravityY = 0.0f, float gravityZ = 0.0f,
        float forceX = 0.0f,
        float forceY = 0.0f, float forceZ = 0.0f)
    {
        // Applies the tuning values, then rebuilds in the same order as Start: roots, thigh
        // colliders, particles. Roots are cleared first so a role change replaces the previous set
        // instead of adding to it.
        CurRole = roleType;
        m_UpdateRate = updateRate;
        m_Damping = damping;
        m_Elasticity = elasticity;
        m_Stiffness = stiffness;
        m_Inert = inert;
        m_Radius = radius;
        Gravity = new Vector3(gravityX, gravityY, gravityZ);
        Force = new Vector3(forceX, forceY, forceZ);
        m_BoneRoots.Clear();
        InitBoneRoots(CurRole == RoleType.Man ? manBoneRoots : womanBoneRoots);
        InitBoneCollider();
        SetupParticles();
    }
    
    /// <summary>
    /// Collects bones under root/Bip001 whose names appear in rootNames, keeping the order
    /// GetComponentsInChildren returns them in, so m_BoneRoots[0], the gravity reference, is the
    /// first match found. Nothing is added when root/Bip001 is missing, and a bone already held is
    /// not added twice.
    /// </summary>
    void InitBoneRoots(List<String> rootNames)
    {
        Transform root = transform.Find("root/Bip001");
        if (root == null)
        {
            return;
        }
        
        Transform[] bones = transform.Find("root/Bip001").gameObject.GetComponentsInChildren<Transform>();
        foreach (Transform bone in bones)
        {
            if(rootNames.Contains(bone.name) && !m_BoneRoots.Contains(bone))
            {
                m_BoneRoots.Add(bone.transform);
            }
            // Stops early once as many roots are held as there are names; if some names are
            // absent, the whole hierarchy is scanned.
            if (rootNames.Count == m_BoneRoots.Count)
            {
                break;
            }
        }
    }

    /// <summary>
    /// Thigh colliders looked up or added by InitBoneCollider and destroyed in OnDestroy.
    /// </summary>
    private DynamicBoneCollider LThighDynamicBoneCollider;

    private DynamicBoneCollider RThighDynamicBoneCollider;

    /// <summary>
    /// 给大腿添加形状碰撞体，保证不会穿插
    /// </summary>
    void InitBoneCollider()
    {
        // Reuses an existing collider on each thigh or adds one, then overwrites its center,
        // radius and height with the role's values; the Contains check keeps repeated calls, such
        // as InitDynamicBone followed by Start, from listing it twice.
        Transform lThigh = transform.Find("root/Bip001/Bip001 Pelvis/Bip001 Spine/Bip001 L Thigh");
        if (lThigh)
        {
            LThighDynamicBoneCollider = lThigh.GetComponent<DynamicBoneCollider>();
            if (LThighDynamicBoneCollider == null)
            {
                LThighDynamicBoneCollider = lThigh.gameObject.AddComponent<DynamicBoneCollider>();
            }
            LThighDynamicBoneCollider.m_Center = (CurRole == RoleType.Man) ? new Vector3(-0.42f, -0.03f, 0.05f) : new Vector3(-0.22f,0.06f,-0.02f);
            LThighDynamicBoneCollider.m_Radius =  (CurRole == RoleType.Man) ? 0.18f : 0.12f;
            LThighDynamicBoneCollider.m_Height =  (CurRole == RoleType.Man) ? 0.88f : 0.71f;
            if (!Colliders.Contains(LThighDynamicBoneCollider)) Colliders.Add(LThighDynamicBoneCollider);
        }

        Transform rThigh = transform.Find("root/Bip001/Bip001 Pelvis/Bip001 Spine/Bip001 R Thigh");
        if (rThigh)
        {
            RThighDynamicBoneCollider = rThigh.GetComponent<DynamicBoneCollider>();
            if (RThighDynamicBoneCollider == null)
            {
                RThighDynamicBoneCollider = rThigh.gameObject.AddComponent<DynamicBoneCollider>();
            }
            RThighDynamicBoneCollider.m_Center = (CurRole == RoleType.Man) ? new Vector3(-0.33f, -0.05f,0.0f) : new Vector3(-0.13f,-0.03f,0.0f);
            RThighDynamicBoneCollider.m_Radius = (CurRole == RoleType.Man) ? 0.1f : 0.12f;
            RThighDynamicBoneCollider.m_Height = (CurRole == RoleType.Man) ? 0.88f : 0.71f;
            if (!Colliders.Contains(RThighDynamicBoneCollider)) Colliders.Add(RThighDynamicBoneCollider);
        }
    }

    /// <summary>
    /// Removes the thigh collider components, whether they were found or added, and empties
    /// Colliders.
    /// </summary>
    private void OnDestroy()
    {
        if (LThighDynamicBoneCollider != null)
        {
            Destroy(LThighDynamicBoneCollider);
            LThighDynamicBoneCollider = null;
        }

        if (RThighDynamicBoneCollider != null)
        {
            Destroy(RThighDynamicBoneCollider);
            RThighDynamicBoneCollider = null;
        }

        Colliders.Clear();
    }

    void Start()
    {
        // Roots set earlier, for example by InitDynamicBone, are kept; otherwise they are chosen
        // from the role's list.
        if (m_BoneRoots.Count == 0)
        {
            List<String> boneRoots =
                CurRole == RoleType.Man ? manBoneRoots : womanBoneRoots;
            InitBoneRoots(boneRoots);
        }

        // Runs even after InitDynamicBone; the collider setup writes the same values again and
        // SetupParticles rebuilds from scratch.
        InitBoneCollider();
        SetupParticles();
    }

    /// <summary>
    /// Snaps particles onto the current bone positions so a re-enabled component does not swing
    /// from stale positions; does nothing before the first setup.
    /// </summary>
    void OnEnable()
    {
        ResetParticlesPosition();
    }

    private bool m_DistantDisabled;

    /// <summary>
    /// Restores the rest local pose before LateUpdate reads the bones, so the rotation written by
    /// last frame's simulation does not build up from frame to frame. Skipped while the weight is
    /// 0, or while distance culling is on and the object is out of range.
    /// </summary>
    void Update()
    {
        if (m_Weight > 0)
        {
            if (!m_DistantDisable || !m_DistantDisabled)
            {
                InitTransforms();
            }
        }
    }

    void LateUpdate()
    {
        // CheckDistance runs first so a change of range takes effect in the same frame.
        if (m_DistantDisable)
        {
            CheckDistance();
        }

        if (m_Weight > 0)
        {
            if (!m_DistantDisable || !m_DistantDisabled)
            {
                UpdateDynamicBones(Time.deltaTime);
            }
        }
    }

    /// <summary>
    /// Leaves the bones in their rest local pose rather than the last simulated pose.
    /// </summary>
    void OnDisable()
    {
        InitTransforms();
    }

    /// <summary>
    /// If neither a reference nor a main camera exists, the previous state is kept. Only a change
    /// of state does anything, and coming back into range resets particles before stepping resumes.
    /// </summary>
    void CheckDistance()
    {
        Transform refe = m_ReferenceObject;
        if (refe == null && Camera.main != null)
        {
            refe = Camera.main.transform;
        }

        if (refe != null)
        {
            float d = (refe.position - transform.position).sqrMagnitude;
            bool disable = d > m_DistanceToObject * m_DistanceToObject;
            if (disable != m_DistantDisabled)
            {
                if (!disable)
                {
                    ResetParticlesPosition();
                }

                m_DistantDisabled = disable;
            }
        }
    }

    /// <summary>
    /// Keeps Inspector values in range. In play mode the bones are first returned to rest, so
    /// SetupParticles records rest positions and lengths and not a simulated pose; this is also how
    /// edited values reach the particles, which hold their own copies.
    /// </summary>
    void OnValidate()
    {
        m_UpdateRate = Mathf.Max(m_UpdateRate, 0);
        m_Damping = Mathf.Clamp01(m_Damping);
        m_Elasticity = Mathf.Clamp01(m_Elasticity);
        m_Stiffness = Mathf.Clamp01(m_Stiffness);
        m_Inert = Mathf.Clamp01(m_Inert);
        m_Radius = Mathf.Max(m_Radius, 0);
        if (Application.isEditor && Application.isPlaying)
        {
            InitTransforms();
            SetupParticles();
        }
    }

    /// <summary>
    /// Outside play mode a moved transform rebuilds the particles so the preview follows; then
    /// draws a line from each particle to its parent and a sphere for each positive radius.
    /// </summary>
    void OnDrawGizmosSelected()
    {
        if (enabled && m_BoneRoots.Count > 0)
        {
            if (Application.isEditor && Application.isPlaying == false)
            {
                if (transform.hasChanged == true)
                {
                    InitTransforms();
                    SetupParticles();
                }
            }

            Gizmos.color = Color.white;
            foreach (var item in m_ParticleDir)
            {
                List<Particle> pList = item.Value;
                for (int i = 0; i < pList.Count; ++i)
                {
                    Particle p = pList[i];
                    if (p.m_ParentIndex >= 0)
                    {
                        Particle p0 = pList[p.m_ParentIndex];
                        Gizmos.DrawLine(p.m_Position, p0.m_Position);
                    }

                    if (p.m_Radius > 0)
                    {
                        Gizmos.DrawWireSphere(p.m_Position, p.m_Radius * m_ObjectScale);
                    }
                }
            }
        }
    }

    /// <summary>
    /// 设置权重，会使用权重影响骨骼点的刚度
    /// </summary>
    public void SetWeight(float w)
    {
        // Going to 0 restores the rest pose, because Update and LateUpdate stop touching the
        // bones; leaving 0 resets particles onto the bones so they do not snap from where they
        // were frozen. Example: weight 0.5 and particle stiffness 0.2 give an effective stiffness
        // of Lerp(1, 0.2, 0.5) = 0.6.
        if (m_Weight != w)
        {
            if (w == 0)
            {
                InitTransforms();
            }
            else if (m_Weight == 0)
            {
                ResetParticlesPosition();
            }

            m_Weight = w;
        }
    }

    public float GetWeight()
    {
        return m_Weight;
    }

    /// <summary>
    /// Works out how many fixed substeps fit into t, runs that many full steps or a lighter
    /// catch-up step when none fit, then writes the particles back to the transforms. Does nothing
    /// without roots.
    /// </summary>
    void UpdateDynamicBones(float t)
    {
        if (m_BoneRoots.Count == 0)
            return;

        // Object movement is measured once per frame here and reaches the particles through
        // m_ObjectMove.
        m_ObjectScale = Mathf.Abs(transform.lossyScale.x);
        m_ObjectMove = transform.position - m_ObjectPrevPosition;
        m_ObjectPrevPosition = transform.position;

        // With m_UpdateRate 60 the substep is 1/60 s. t = 0.04 gives two steps and leaves about
        // 0.0067 s in m_Time; t = 0.06 reaches a third step, which runs but drops the leftover, so
        // at most three steps run per frame. A rate of 0 means exactly one step each frame.
        int loop = 1;
        if (m_UpdateRate > 0)
        {
            float dt = 1.0f / m_UpdateRate;
            m_Time += t;
            loop = 0;

            while (m_Time >= dt)
            {
                m_Time -= dt;
                if (++loop >= 3)
                {
                    m_Time = 0;
                    break;
                }
            }
        }

        if (loop > 0)
        {
            for (int i = 0; i < loop; ++i)
            {
                UpdateParticles1();
                UpdateParticles2();
                // Zeroing after the first substep applies the object's movement once per frame,
                // not once per substep.
                m_ObjectMove = Vector3.zero;
            }
        }
        else
        {
            // No substep is due this frame: particles are still carried by the object's movement
            // and held to shape and length, without integration or collision.
            SkipUpdateParticles();
        }

        ApplyParticlesToTransforms();
    }

    /// <summary>
    /// Builds m_ParticleDir from scratch, one list per root keyed by the root's GameObject name,
    /// then copies the tuning values into every particle, scaling each by its curve at its place
    /// along the chain and clamping to 0..1, with the radius kept at 0 or more.
    /// </summary>
    void SetupParticles()
    {
        m_ParticleDir.Clear(); 
        if (m_BoneRoots.Count == 0)
        {
            return;
        }

        // Records gravity in the first root's local frame; UpdateParticles1 compares against it
        // later, so the root's orientation at this moment counts as its rest orientation.
        m_LocalGravity = m_BoneRoots[0].InverseTransformDirection(Gravity);
        m_ObjectScale = transform.lossyScale.x;
        m_ObjectPrevPosition = transform.position;
        m_ObjectMove = Vector3.zero;

        // Reset once for all roots, so curve positions are relative to the longest chain overall.
        m_BoneTotalLength = 0;
        for (int i = 0; i < m_BoneRoots.Count; ++i)
        {
            Transform root = m_BoneRoots[i];
            if (root == null)
                continue;
            var particleList = this.AppendParticleList(root, -1, 0);
            if (!m_ParticleDir.ContainsKey(root.gameObject.name))
            {
                m_ParticleDir.Add(root.gameObject.name, particleList);
            }
        }

        foreach (var item in m_ParticleDir)
        {
            var pList = item.Value;
            for (int i = 0; i < pList.Count; ++i)
            {
                var p = pList[i];
                p.m_Damping = m_Damping;
                p.m_Elasticity = m_Elasticity;
                p.m_Stiffness = m_Stiffness;
                p.m_Inert = m_Inert;
                p.m_Radius = m_Radius;
                if (m_BoneTotalLength > 0)
                {
                    // Example: particles lying 0, 0.1 and 0.2 from their root, with 0.2 the
                    // longest distance overall, evaluate the curves at 0, 0.5 and 1.
                    float a = p.m_BoneLength / m_BoneTotalLength;
                    if (m_DampingDistrib != null && m_DampingDistrib.keys.Length > 0)
                        p.m_Damping *= m_DampingDistrib.Evaluate(a);
                    if (m_ElasticityDistrib != null && m_ElasticityDistrib.keys.Length > 0)
                        p.m_Elasticity *= m_ElasticityDistrib.Evaluate(a);
                    if (m_StiffnessDistrib != null && m_StiffnessDistrib.keys.Length > 0)
                        p.m_Stiffness *= m_StiffnessDistrib.Evaluate(a);
                    if (m_InertDistrib != null && m_InertDistrib.keys.Length > 0)
                        p.m_Inert *= m_InertDistrib.Evaluate(a);
                    if (m_RadiusDistrib != null && m_RadiusDistrib.keys.Length > 0)
                        p.m_Radius *= m_RadiusDistrib.Evaluate(a);
                }

                p.m_Damping = Mathf.Clamp01(p.m_Damping);
                p.m_Elasticity = Mathf.Clamp01(p.m_Elasticity);
                p.m_Stiffness = Mathf.Clamp01(p.m_Stiffness);
                p.m_Inert = Mathf.Clamp01(p.m_Inert);
                p.m_Radius = Mathf.Max(p.m_Radius, 0);
            }
        }
    }

    /// <summary>
    /// Uses the list already held under the bone's name, if any, otherwise a new one; the subtree
    /// is appended and the list returned for the caller to store.
    /// </summary>
    List<Particle> AppendParticleList(Transform bone, int parentIndex, float boneLength)
    {
        List<Particle> pList = m_ParticleDir.ContainsKey(bone.gameObject.name)
            ? m_ParticleDir[bone.gameObject.name]
            : new List<Particle>();
        AppendParticles(bone, parentIndex, boneLength, pList);
        return pList;
    }

    /// <summary>
    /// Adds bone as a particle, then recurses depth-first into each non-excluded child with this
    /// particle's index as the parent, so a parent always sits before its children and index 0 of a
    /// new list is the root. A null bone marks the extra leaf particle, placed from its parent.
    /// </summary>
    void AppendParticles(Transform bone, int parentIndex, float boneLength, List<Particle> particleList)
    {
        Particle p = new Particle();
        p.m_Transform = bone;
        p.m_ParentIndex = parentIndex;
        if (bone != null)
        {
            p.m_Position = p.m_PrevPosition = bone.position;
            p.m_InitLocalPosition = bone.localPosition;
            p.m_InitLocalRotation = bone.localRotation;
        }
        else // end bone
        {
            // The leaf particle's offset is kept in its parent's local space so it follows the
            // parent's rotation and scale.
            Transform pb = particleList[parentIndex].m_Transform;
            if (m_EndLength > 0)
            {
                // 2 * parent - grandparent is one bone length further along the same line, taken
                // into the parent's local space and scaled by m_EndLength. Example: grandparent at
                // (0,0,0), unrotated parent at (0,1,0) and m_EndLength 0.5 give an offset of
                // (0,0.5,0). Without a grandparent the offset is m_EndLength along local x.
                Transform ppb = pb.parent;
                if (ppb != null)
                    p.m_EndOffset = pb.InverseTransformPoint((pb.position * 2 - ppb.position)) * m_EndLength;
                else
                    p.m_EndOffset = new Vector3(m_EndLength, 0, 0);
            }
            else
            {
                // m_EndOffset is turned from this object's directions into a world vector, added
                // to the parent's position and brought into the parent's local space.
                p.m_EndOffset = pb.InverseTransformPoint(transform.TransformDirection(m_EndOffset) + pb.position);
            }

            p.m_Position = p.m_PrevPosition = pb.TransformPoint(p.m_EndOffset);
        }

        if (parentIndex >= 0 && particleList[parentIndex] != null)
        {
            // boneLength accumulates distance from the root along the chain, not the length of
            // this bone alone; the root keeps 0.
            boneLength += (particleList[parentIndex].m_Transform.position - p.m_Position).magnitude;
            p.m_BoneLength = boneLength;
            m_BoneTotalLength = Mathf.Max(m_BoneTotalLength, boneLength);
        }

        int pIndex = 0;

        if (particleList != null)
        {
            // pIndex is the index this particle takes, passed to the children as their parent
            // index.
            pIndex = particleList.Count;
            particleList.Add(p);
        }


        if (bone != null)
        {
            for (int i = 0; i < bone.childCount; ++i)
            {
                bool isExclude = false;
                if (Exclusions != null)
                {
                    for (int j = 0; j < Exclusions.Count; ++j)
                    {
                        Transform e = Exclusions[j];
                        if (e == bone.GetChild(i))
                        {
                            isExclude = true;
                            break;
                        }
                    }
                }

                if (!isExclude)
                    AppendParticles(bone.GetChild(i), pIndex, boneLength, particleList);
            }

            // A bone with no children gets one extra particle only when an end length or offset is
            // configured.
            if (bone.childCount == 0 && (m_EndLength > 0 || m_EndOffset != Vector3.zero))
            {
                AppendParticles(null, pIndex, boneLength, particleList);
            }
        }
    }

    /// <summary>
    /// Restores every bone's local position and rotation recorded at setup; leaf particles have no
    /// transform and nothing to restore.
    /// </summary>
    void InitTransforms()
    {
        if (m_ParticleDir.Count == 0)
        {
            return;
        }

        foreach (var item in m_ParticleDir)
        {
            var pList = item.Value;
            for (int i = 0; i < pList.Count; ++i)
            {
                var p = pList[i];
                if (p.m_Transform != null)
                {
                    p.m_Transform.localPosition = p.m_InitLocalPosition;
                    p.m_Transform.localRotation = p.m_InitLocalRotation;
                }
            }
        }
    }

    /// <summary>
    /// Puts each particle and its previous position on its bone, or at its offset from the parent
    /// for leaf particles, so velocity starts at zero; m_ObjectPrevPosition is reset as well so the
    /// gap is not counted as object movement.
    /// </summary>
    void ResetParticlesPosition()
    {
        if (m_ParticleDir.Count == 0)
        {
            return;
        }

        foreach (var item in m_ParticleDir)
        {
            var pList = item.Value;
            for (int i = 0; i < pList.Count; ++i)
            {
                var p = pList[i];
                if (p.m_Transform != null)
                {
                    p.m_Position = p.m_PrevPosition = p.m_Transform.position;
                }
                else
                {
                    Transform pb = pList[p.m_ParentIndex].m_Transform;
                    p.m_Position = p.m_PrevPosition = pb.TransformPoint(p.m_EndOffset);
                }
            }
        }

        m_ObjectPrevPosition = transform.position;
    }

    /// <summary>
    /// Verlet step: each non-root particle moves by its damped velocity, the external force and the
    /// inert share of the object's movement, while root particles follow their bones.
    /// </summary>
    void UpdateParticles1()
    {
        Vector3 force = Gravity;
        Vector3 fDir = Gravity.normalized;
        // pf is the setup-time gravity re-expressed through the root's current rotation. If the
        // root has not turned, pf equals Gravity and bf cancels it entirely; turned 90 degrees,
        // the dot is 0 and full gravity applies. A negative dot is clamped so bf never adds
        // gravity.
        Vector3 pf = m_BoneRoots[0].TransformDirection(m_LocalGravity);
        Vector3 bf = fDir * Mathf.Max(Vector3.Dot(pf, fDir), 0); // project current gravity to rest gravity
        force -= bf;

        force = (force + Force) * m_ObjectScale;
        foreach (var item in m_ParticleDir)
        {
            var pList = item.Value;
            for (int i = 0; i < pList.Count; ++i)
            {
                var p = pList[i];
                if (p.m_ParentIndex >= 0)
                {
                    // verlet integration
                    Vector3 v = p.m_Position - p.m_PrevPosition;
                    // Example: inert 0.6 and an object move of (0,0,1) add (0,0,0.6) to both
                    // current and previous positions, carrying the particle without changing its
                    // velocity.
                    Vector3 rmove = m_ObjectMove * p.m_Inert;
                    p.m_PrevPosition = p.m_Position + rmove;
                    p.m_Position += v * (1 - p.m_Damping) + force + rmove;
                }
                else
                {
                    p.m_PrevPosition = p.m_Position;
                    p.m_Position = p.m_Transform.position;
                }
            }
        }
    }

    /// <summary>
    /// Constrains each non-root particle in list order, parents first: pull toward rest, stiffness
    /// bound, colliders, freeze plane, then exact length, so the length rule is applied last.
    /// </summary>
    void UpdateParticles2()
    {
        Plane plane = new Plane();
        foreach (var item in m_ParticleDir)
        {
            var pList = item.Value;
            for (int i = 1; i < pList.Count; ++i)
            {
                Particle p = pList[i];
                Particle p0 = pList[p.m_ParentIndex];

                // Rest length is the bones' current distance, or for a leaf particle the world
                // length of its offset through the parent's matrix.
                float restLen;
                if (p.m_Transform != null)
                    restLen = (p0.m_Transform.position - p.m_Transform.position).magnitude;
                else
                    restLen = p0.m_Transform.localToWorldMatrix.MultiplyVector(p.m_EndOffset).magnitude;

                // keep shape
                float stiffness = Mathf.Lerp(1.0f, p.m_Stiffness, m_Weight);
                if (stiffness > 0 || p.m_Elasticity > 0)
                {
                    // Replacing the matrix's translation with the simulated parent position gives
                    // where this particle would rest if it kept the parent's rotation and scale
                    // from where the parent particle now is.
                    Matrix4x4 m0 = p0.m_Transform.localToWorldMatrix;
                    m0.SetColumn(3, p0.m_Position);
                    Vector3 restPos;
                    if (p.m_Transform != null)
                        restPos = m0.MultiplyPoint3x4(p.m_Transform.localPosition);
                    else
                        restPos = m0.MultiplyPoint3x4(p.m_EndOffset);

                    Vector3 d = restPos - p.m_Position;
                    p.m_Position += d * p.m_Elasticity;

                    if (stiffness > 0)
                    {
                        d = restPos - p.m_Position;
                        float len = d.magnitude;
                        // Example: rest length 0.2 and stiffness 0.25 give maxlen 0.2 * 0.75 * 2 =
                        // 0.3; a particle 0.4 from its rest position is moved a quarter of the gap
                        // back, to 0.3 away. Stiffness 1 gives maxlen 0 and snaps it onto the rest
                        // position.
                        float maxlen = restLen * (1 - stiffness) * 2;
                        if (len > maxlen)
                        {
                            p.m_Position += d * ((len - maxlen) / len);
                        }
                    }
                }

                // collide
                if (Colliders != null)
                {
                    // Each enabled collider receives the position by ref together with the world
                    // radius.
                    float r = p.m_Radius * m_ObjectScale;
                    for (int j = 0; j < Colliders.Count; ++j)
                    {
                        DynamicBoneCollider c = Colliders[j];
                        if (c != null && c.enabled)
                            c.Collide(ref p.m_Position, r);
                    }
                }

                // freeze axis
                if (m_FreezeAxis != FreezeAxis.None)
                {
                    switch (m_FreezeAxis)
                    {
                        case FreezeAxis.X:
                            plane.SetNormalAndPosition(p0.m_Transform.right, p0.m_Position);
                            break;
                        case FreezeAxis.Y:
                            plane.SetNormalAndPosition(p0.m_Transform.up, p0.m_Position);
                            break;
                        case FreezeAxis.Z:
                            plane.SetNormalAndPosition(p0.m_Transform.forward, p0.m_Position);
                            break;
                    }

                    // Subtracting the signed distance along the normal projects the particle onto
                    // the plane.
                    p.m_Position -= plane.normal * plane.GetDistanceToPoint(p.m_Position);
                }

                // keep length
                Vector3 dd = p0.m_Position - p.m_Position;
                // Example: rest length 0.2 and current distance 0.3 move the particle a third of
                // the way toward its parent, ending 0.2 away. A zero distance is left alone to
                // avoid dividing by zero.
                float leng = dd.magnitude;
                if (leng > 0)
                    p.m_Position += dd * ((leng - restLen) / leng);
            }
        }
    }

    /// <summary>
    /// Moves particles by the object's full movement, then applies the stiffness and length
    /// constraints of UpdateParticles2 without elasticity, colliders or the freeze plane.
    /// </summary>
    void SkipUpdateParticles()
    {
        foreach (var item in m_ParticleDir)
        {
            var pList = item.Value;
            for (int i = 0; i < pList.Count; ++i)
            {
                var p = pList[i];
                if (p.m_ParentIndex >= 0)
                {
                    p.m_PrevPosition += m_ObjectMove;
                    p.m_Position += m_ObjectMove;

                    Particle p0 = pList[p.m_ParentIndex];
                    float restLen;
                    if (p.m_Transform != null)
                        restLen = (p0.m_Transform.position - p.m_Transform.position).magnitude;
                    else
                        restLen = p0.m_Transform.localToWorldMatrix.MultiplyVector(p.m_EndOffset).magnitude;

                    // keep shape
                    float stiffness = Mathf.Lerp(1.0f, p.m_Stiffness, m_Weight);
                    if (stiffness > 0)
                    {
                        Matrix4x4 m0 = p0.m_Transform.localToWorldMatrix;
                        m0.SetColumn(3, p0.m_Position);
                        Vector3 restPos;
                        if (p.m_Transform != null)
                            restPos = m0.MultiplyPoint3x4(p.m_Transform.localPosition);
                        else
                            restPos = m0.MultiplyPoint3x4(p.m_EndOffset);

                        Vector3 d = restPos - p.m_Position;
                        float len = d.magnitude;
                        float maxlen = restLen * (1 - stiffness) * 2;
                        if (len > maxlen)
                        {
                            p.m_Position += d * ((len - maxlen) / len);
                        }
                    }

                    // keep length
                    Vector3 dd = p0.m_Position - p.m_Position;
                    float leng = dd.magnitude;
                    if (leng > 0)
                        p.m_Position += dd * ((leng - restLen) / leng);
                }
                else
                {
                    p.m_PrevPosition = p.m_Position;
                    p.m_Position = p.m_Transform.position;
                }
            }
        }
    }

    /// <summary>
    /// Reflects v across the plane whose normal is axis, which needs unit length; v = (1,2,0) with
    /// axis (1,0,0) gives (-1,2,0).
    /// </summary>
    Vector3 MirrorVector(Vector3 v, Vector3 axis)
    {
        return v - axis * (Vector3.Dot(v, axis) * 2);
    }

    /// <summary>
    /// Turns each simulated parent-to-child offset into a rotation of the parent bone and moves
    /// child bones to their particle positions.
    /// </summary>
    void ApplyParticlesToTransforms()
    {
        Vector3 axisX = Vector3.right;
        Vector3 axisY = Vector3.up;
        Vector3 axisZ = Vector3.forward;
        // A negative local scale on this object or its parent counts as mirroring on that axis,
        // and the simulated vector is reflected across it before being compared with the bone's
        // rest direction.
        Vector3 s = transform.localScale;
        bool mirrorX = s.x < 0;
        if (mirrorX)
            axisX = transform.right;
        bool mirrorY = s.y < 0;
        if (mirrorY)
            axisY = transform.up;
        bool mirrorZ = s.z < 0;
        if (mirrorZ)
            axisZ = transform.forward;
        Transform pp = transform.parent;
        if (pp != null)
        {
            s = pp.localScale;
            if (!mirrorX && s.x < 0)
            {
                mirrorX = true;
                axisX = pp.right;
            }

            if (!mirrorY && s.y < 0)
            {
                mirrorY = true;
                axisY = pp.up;
            }

            if (!mirrorZ && s.z < 0)
            {
                mirrorZ = true;
                axisZ = pp.forward;
            }
        }

        foreach (var item in m_ParticleDir)
        {
            var pList = item.Value;
            for (int i = 1; i < pList.Count; ++i)
            {
                Particle p = pList[i];
                Particle p0 = pList[p.m_ParentIndex];
                // A parent with several children is not rotated, since one rotation cannot point
                // toward each of them; its children are still moved to their particles.
                if (p0.m_Transform.childCount <= 1) // do not modify bone orientation if has more then one child
                {
                    Vector3 localPosition = p.m_Transform != null ? p.m_Transform.localPosition : p.m_EndOffset;
                    Vector3 v = p.m_Position - p0.m_Position;
                    if (mirrorX)
                        v = MirrorVector(v, axisX);
                    if (mirrorY)
                        v = MirrorVector(v, axisY);
                    if (mirrorZ)
                        v = MirrorVector(v, axisZ);
                    // Rotates the parent by the turn that takes the world direction of the child's
                    // rest local position onto the simulated direction; rotations are applied
                    // parent first, following the list order.
                    Quaternion q = Quaternion.FromToRotation(p0.m_Transform.TransformDirection(localPosition), v);
                    p0.m_Transform.rotation = q * p0.m_Transform.rotation;
                }

                // Leaf particles have no transform, so they show only through their parent's
                // rotation.
                if (p.m_Transform != null)
                    p.m_Transform.position = p.m_Position;
            }
        }
    }

    /// <summary>
    /// Per-bone simulation state. m_ParentIndex points into the same list, -1 for a root; a null
    /// m_Transform marks the extra leaf particle placed by m_EndOffset in the parent's local space;
    /// m_BoneLength is the distance from the root along the chain.
    /// </summary>
    class Particle
    {
        public Transform m_Transform;
        public float m_Damping;
        public float m_Elasticity;
        public float m_Stiffness;
        public float m_Inert;
        public float m_Radius;
        public float m_BoneLength;
        public int m_ParentIndex = -1;
        public Vector3 m_Position = Vector3.zero;
        public Vector3 m_PrevPosition = Vector3.zero;
        public Vector3 m_EndOffset = Vector3.zero;
        public Vector3 m_InitLocalPosition = Vector3.zero;
        public Quaternion m_InitLocalRotation = Quaternion.identity;
    }

    /// <summary>
    /// These setters only change the component's fields; particles keep their copies until
    /// SetupParticles runs again, for example through InitDynamicBone or OnValidate.
    /// </summary>
    public float Damping
    {
        set { m_Damping = value; }
        get { return m_Damping; }
    }

    public AnimationCurve DampingDistrib
    {
        set { m_DampingDistrib = value; }
        get { return m_DampingDistrib; }
    }

    public float Elasticity
    {
        set { m_Elasticity = value; }
        get { return m_Elasticity; }
    }

    public AnimationCurve ElasticityDistrib
    {
        set { m_ElasticityDistrib = value; }
        get { return m_ElasticityDistrib; }
    }

    public float Stiffness
    {
        set { m_Stiffness = value; }
        get { return m_Stiffness; }
    }

    public AnimationCurve StiffnessDistrib
    {
        set { m_StiffnessDistrib = value; }
        get { return m_StiffnessDistrib; }
    }

    public float Inert
    {
        set { m_Inert = value; }
        get { return m_Inert; }
    }

    public AnimationCurve InertDistrib
    {
        set { m_InertDistrib = value; }
        get { return m_InertDistrib; }
    }

    public float Radius
    {
        set { m_Radius = value; }
        get { return m_Radius; }
    }

    public AnimationCurve RadiusDistrib
    {
        set { m_RadiusDistrib = value; }
        get { return m_RadiusDistrib; }
    }

    /// <summary>
    /// 动态骨骼粒子列表 
    /// key   动态骨骼名称
    /// value 动态骨骼对应的Particle列表
    /// </summary>
    private Dictionary<string, List<Particle>> m_ParticleDir = new Dictionary<string, List<Particle>>();

    /// <summary>
    /// 根据性别，区分男女不同的动态骨骼根节点
    /// </summary>
    private List<String> manBoneRoots = new List<String>()
    {
        "Bone002",
        "Bone003",
        "Bone004",
        "Bone005",
        "Bone006",
        "Bone007",
        "Bone008",
        "Bone030",
        "Bone031",
        "Bone032",
        "Bone033",
        "Bone035",
        "Bone036",
        "Bone037",
        "Bone038",
        "Bone040",
        "Bone041",
        "Bone042",
        "Bone043",
        "Bone045",
        "Bone046",
        "Bone047",
        "Bone048"
    };

    /// <summary>
    /// Root names matched when CurRole is anything other than RoleType.Man.
    /// </summary>
    private List<String> womanBoneRoots = new List<String>()
    {
        "Bone002",
        "Bone003",
        "Bone004",
        "Bone005",
        "Bone007",
        "Bone008",
        "Bone009",
        "Bone010",
        "Bone012",
        "Bone013",
        "Bone014",
        "Bone015",
        "Bone017",
        "Bone018",
        "Bone019",
        "Bone020",
        "Bone021",
        "Bone022",
        "Bone023",
        "Bone024",
        "Bone028",
        "Bone029",
        "Bone030",
        "Bone031",
        "Bone025",
        "Bone026",
        "Bone027"
    };

    /// <summary>
    /// 根据性别，区分男女不同的动态骨骼根节点
    /// </summary>
    private List<String> manCJBoneRoots = new List<String>()
    {
        "Bone002",
        "Bone003",
        "Bone004",
        "Bone005",
        "Bone006",
        "Bone007",
        "Bone008",
        "Bone030",
        "Bone031",
        "Bone032",
        "Bone033",
        "Bone035",
        "Bone036",
        "Bone037",
        "Bone038",
        "Bone040",
        "Bone041",
        "Bone042",
        "Bone043",
        "Bone045",
        "Bone046",
        "Bone047",
        "Bone048"
    };

    private List<String> womanCJBoneRoots = new List<String>()
    {
        "Bone002",
        "Bone003",
        "Bone004",
        "Bone005",
        "Bone007",
        "Bone008",
        "Bone009",
        "Bone010",
        "Bone012",
        "Bone013",
        "Bone014",
        "Bone015",
        "Bone017",
        "Bone018",
        "Bone019",
        "Bone020",
        "Bone021",
        "Bone022",
        "Bone023",
        "Bone024",
        "Bone028",
        "Bone029",
        "Bone030",
        "Bone031",
        "Bone025",
        "Bone026",
        "Bone027"
    };
}
