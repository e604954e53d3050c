// Stand-in for Unity's renderers and MeshFilter (engine API): keep materials, property blocks, bounds and settings; draw nothing.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum LineAlignment { View = 0, TransformZ = 1 }
    public enum LineTextureMode { Stretch = 0, Tile = 1, DistributePerSegment = 2, RepeatPerSegment = 3 }
    public enum SkinQuality { Auto = 0, Bone1 = 1, Bone2 = 2, Bone4 = 4 }

    public partial class Renderer : Component
    {
        Material[] shared = new Material[0];
        readonly HashSet<Material> instances = new HashSet<Material>();
        MaterialPropertyBlock block;

        public bool enabled { get; set; } = true;
        public int sortingOrder { get; set; }
        public int sortingLayerID { get; set; }
        public string sortingLayerName { get; set; } = "Default";
        public bool receiveShadows { get; set; } = true;
        public Rendering.ShadowCastingMode shadowCastingMode { get; set; } = Rendering.ShadowCastingMode.On;
        public Rendering.LightProbeUsage lightProbeUsage { get; set; } = Rendering.LightProbeUsage.BlendProbes;
        public int lightmapIndex { get; set; } = -1;
        public Vector4 lightmapScaleOffset { get; set; } = new Vector4(1, 1, 0, 0);
        public int realtimeLightmapIndex { get; set; } = -1;
        public bool isPartOfStaticBatch { get; internal set; }
        public Matrix4x4 localToWorldMatrix { get { return transform.localToWorldMatrix; } }
        public Matrix4x4 worldToLocalMatrix { get { return transform.worldToLocalMatrix; } }

        public Material sharedMaterial
        {
            get { return shared.Length > 0 ? shared[0] : null; }
            set { if (shared.Length == 0) shared = new Material[1]; shared[0] = value; }
        }
        public Material[] sharedMaterials { get { return (Material[])shared.Clone(); } set { shared = value == null ? new Material[0] : (Material[])value.Clone(); } }

        Material Instance(int i)
        {
            var m = shared[i];
            if (m == null || instances.Contains(m)) return m;
            var c = new Material(m) { name = m.name + " (Instance)" };
            instances.Add(c);
            return shared[i] = c;
        }
        public Material material
        {
            get { return shared.Length > 0 ? Instance(0) : null; }
            set { sharedMaterial = value; if (value != null) instances.Add(value); }
        }
        public Material[] materials
        {
            get { for (int i = 0; i < shared.Length; i++) Instance(i); return sharedMaterials; }
            set { sharedMaterials = value; if (value != null) foreach (var m in value) if (m != null) instances.Add(m); }
        }

        public void SetPropertyBlock(MaterialPropertyBlock properties)
        {
            if (properties == null) { block = null; return; }
            if (block == null) block = new MaterialPropertyBlock();
            block.CopyFrom(properties);
        }
        public void GetPropertyBlock(MaterialPropertyBlock dest) { dest.Clear(); if (block != null) dest.CopyFrom(block); }
        public bool HasPropertyBlock() { return block != null; }

        internal virtual Bounds LocalBounds { get { return new Bounds(); } }
        public Bounds bounds
        {
            get
            {
                var lb = LocalBounds; var m = transform.localToWorldMatrix;
                var e = lb.extents;
                var ext = new Vector3(
                    Mathf.Abs(m.m00) * e.x + Mathf.Abs(m.m01) * e.y + Mathf.Abs(m.m02) * e.z,
                    Mathf.Abs(m.m10) * e.x + Mathf.Abs(m.m11) * e.y + Mathf.Abs(m.m12) * e.z,
                    Mathf.Abs(m.m20) * e.x + Mathf.Abs(m.m21) * e.y + Mathf.Abs(m.m22) * e.z);
                return new Bounds(m.MultiplyPoint3x4(lb.center), ext * 2f);
            }
        }

        // True when some enabled camera's frustum holds the bounds.
        public bool isVisible
        {
            // Unity reports whether the renderer was drawn by any camera last frame, shadow passes
            // and scene view included. This stub instead tests a bounding sphere against game
            // cameras.
            get
            {
                if (!enabled || !gameObject.activeInHierarchy) return false;
                var b = bounds;
                foreach (var cam in Camera.allCameras)
                    if ((cam.cullingMask & (1 << gameObject.layer)) != 0 && CullingGroup.InFrustum(cam, b.center, b.extents.magnitude)) return true;
                return false;
            }
        }
    }

    public partial class MeshRenderer : Renderer
    {
        internal override Bounds LocalBounds
        {
            get { var f = GetComponent<MeshFilter>(); return f != null && f.sharedMesh != null ? f.sharedMesh.bounds : new Bounds(); }
        }
    }

    public partial class SkinnedMeshRenderer : Renderer
    {
        Bounds? local;
        Transform[] m_bones = new Transform[0];
        public Transform[] bones { get { return (Transform[])m_bones.Clone(); } set { m_bones = value == null ? new Transform[0] : (Transform[])value.Clone(); } }
        public Transform rootBone { get; set; }
        public Mesh sharedMesh { get; set; }
        public SkinQuality quality { get; set; }
        public bool updateWhenOffscreen { get; set; }
        public Bounds localBounds { get { return local ?? (sharedMesh != null ? sharedMesh.bounds : new Bounds()); } set { local = value; } }
        internal override Bounds LocalBounds { get { return localBounds; } }

        /// <summary>
        /// Unlike Unity, which bakes the current bone pose and blend shapes, this copies the shared
        /// mesh unskinned. Because it goes through CombineMeshes, it also loses tangents, extra UV
        /// sets and bone data.
        /// </summary>
        public void BakeMesh(Mesh mesh)
        {
            mesh.Clear();
            if (sharedMesh == null) return;
            var ci = new CombineInstance { mesh = sharedMesh, transform = Matrix4x4.identity };
            var list = new List<CombineInstance>();
            for (int i = 0; i < sharedMesh.subMeshCount; i++) { ci.subMeshIndex = i; list.Add(ci); }
            mesh.CombineMeshes(list.ToArray(), false, false);
        }
    }

    public sealed partial class MeshFilter : Component
    {
        Mesh instance;
        public Mesh sharedMesh { get; set; }
        public Mesh mesh
        {
            // Unity's copy keeps every channel, but this one goes through CombineMeshes. It loses
            // tangents, extra UV sets and bone data, and every submesh comes back with Triangles
            // topology.
            get
            {
                if (sharedMesh == null || ReferenceEquals(sharedMesh, instance)) return sharedMesh;
                var c = new Mesh { name = sharedMesh.name + " Instance" };
                c.CombineMeshes(SubMeshes(sharedMesh), false, false);
                c.bounds = sharedMesh.bounds;
                return sharedMesh = instance = c;
            }
            set { sharedMesh = instance = value; }
        }
        static CombineInstance[] SubMeshes(Mesh m)
        {
            var r = new CombineInstance[m.subMeshCount];
            for (int i = 0; i < r.Length; i++) r[i] = new CombineInstance { mesh = m, subMeshIndex = i, transform = Matrix4x4.identity };
            return r;
        }
    }

    public sealed partial class LineRenderer : Renderer
    {
        readonly List<Vector3> points = new List<Vector3>();

        public LineAlignment alignment { get; set; }
        public Gradient colorGradient { get; set; }
        public Color startColor { get; set; } = Color.white;
        public Color endColor { get; set; } = Color.white;
        public float startWidth { get; set; } = 1f;
        public float endWidth { get; set; } = 1f;
        public AnimationCurve widthCurve { get; set; }
        public float widthMultiplier { get; set; } = 1f;
        public bool loop { get; set; }
        public int numCapVertices { get; set; }
        public int numCornerVertices { get; set; }
        public bool generateLightingData { get; set; }
        public LineTextureMode textureMode { get; set; }
        public bool useWorldSpace { get; set; } = true;

        public int positionCount
        {
            get { return points.Count; }
            set { if (value < points.Count) points.RemoveRange(value, points.Count - value); while (points.Count < value) points.Add(Vector3.zero); }
        }
        public void SetPosition(int index, Vector3 position) { points[index] = position; }
        public Vector3 GetPosition(int index) { return points[index]; }
        public void SetPositions(Vector3[] positions) { for (int i = 0; i < positions.Length && i < points.Count; i++) points[i] = positions[i]; }
        public int GetPositions(Vector3[] positions) { int n = Mathf.Min(positions.Length, points.Count); points.CopyTo(0, positions, 0, n); return n; }

        // Ramer-Douglas-Peucker: drops points within tolerance of the line kept.
        public void Simplify(float tolerance)
        {
            if (points.Count < 3) return;
            var keep = new bool[points.Count];
            keep[0] = keep[points.Count - 1] = true;
            Mark(0, points.Count - 1, tolerance, keep);
            var r = new List<Vector3>();
            for (int i = 0; i < points.Count; i++) if (keep[i]) r.Add(points[i]);
            points.Clear(); points.AddRange(r);
        }
        void Mark(int a, int b, float tol, bool[] keep)
        {
            float best = 0; int idx = -1;
            var d = points[b] - points[a];
            for (int i = a + 1; i < b; i++)
            {
                float dist = d.sqrMagnitude < 1e-12f ? Vector3.Distance(points[i], points[a]) : Vector3.Cross(d, points[i] - points[a]).magnitude / d.magnitude;
                if (dist > best) { best = dist; idx = i; }
            }
            if (idx < 0 || best <= tol) return;
            keep[idx] = true;
            Mark(a, idx, tol, keep); Mark(idx, b, tol, keep);
        }
    }

    public sealed partial class TrailRenderer : Renderer
    {
        readonly List<Vector3> points = new List<Vector3>();
        /// <summary>
        /// Points here never expire and are never added by movement. Unity adds them as the object
        /// moves and drops those older than time.
        /// </summary>
        public float time { get; set; } = 5f;
        public bool emitting { get; set; } = true;
        public int positionCount { get { return points.Count; } }
        public void AddPosition(Vector3 position) { points.Add(position); }
        public void Clear() { points.Clear(); }
    }
}
