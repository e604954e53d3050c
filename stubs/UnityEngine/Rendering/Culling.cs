// Stand-in for Unity's culling and batching API (engine API): LODGroup keeps its LODs, CullingGroup tests spheres against its camera's frustum, StaticBatchingUtility marks renderers.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum LODFadeMode { None = 0, CrossFade = 1, SpeedTree = 2 }

    public partial struct LOD
    {
        public float screenRelativeTransitionHeight;
        public float fadeTransitionWidth;
        public Renderer[] renderers;
        public LOD(float screenRelativeTransitionHeight, Renderer[] renderers)
        {
            this.screenRelativeTransitionHeight = screenRelativeTransitionHeight; fadeTransitionWidth = 0f; this.renderers = renderers;
        }
    }

    public partial class LODGroup : Component
    {
        LOD[] lods = new LOD[0];

        public static float crossFadeAnimationDuration { get; set; } = 0.5f;
        public bool enabled { get; set; } = true;
        public float size { get; set; } = 1f;
        public Vector3 localReferencePoint { get; set; }
        public LODFadeMode fadeMode { get; set; }
        public bool animateCrossFading { get; set; }
        public int lodCount { get { return lods.Length; } }
        // The LOD index set by ForceLOD, or -1 when LODs are chosen by distance.
        public int forcedLOD { get; private set; } = -1;

        public LOD[] GetLODs() { return (LOD[])lods.Clone(); }
        public void SetLODs(LOD[] lods) { this.lods = lods == null ? new LOD[0] : (LOD[])lods.Clone(); }
        public void ForceLOD(int index) { forcedLOD = index; }

        // Bounds of all LOD renderers, as reference point (local) and largest side (local units).
        public void RecalculateBounds()
        {
            bool any = false; var b = new Bounds();
            foreach (var lod in lods)
                if (lod.renderers != null)
                    foreach (var r in lod.renderers)
                        if (r != null) { if (any) b.Encapsulate(r.bounds); else { b = r.bounds; any = true; } }
            if (!any) return;
            localReferencePoint = transform.InverseTransformPoint(b.center);
            var s = transform.lossyScale;
            float scale = Mathf.Max(Mathf.Abs(s.x), Mathf.Abs(s.y), Mathf.Abs(s.z));
            size = Mathf.Max(b.size.x, b.size.y, b.size.z) / (scale > 0 ? scale : 1f);
        }
    }

    public partial struct BoundingSphere
    {
        public Vector3 position;
        public float radius;
        public BoundingSphere(Vector3 pos, float rad) { position = pos; radius = rad; }
    }

    public partial struct CullingGroupEvent
    {
        internal CullingGroupEvent(int index, bool isVisible, bool wasVisible, int currentDistance, int previousDistance)
        {
            this.index = index; this.isVisible = isVisible; this.wasVisible = wasVisible; this.currentDistance = currentDistance; this.previousDistance = previousDistance;
        }
        public int index { get; }
        public bool isVisible { get; }
        public bool wasVisible { get; }
        public bool hasBecomeVisible { get { return isVisible && !wasVisible; } }
        public bool hasBecomeInvisible { get { return !isVisible && wasVisible; } }
        public int currentDistance { get; }
        public int previousDistance { get; }
    }

    // Evaluate() tests each sphere against targetCamera's frustum and the distance bands; the player loop calls EvaluateAll() once a frame.
    public partial class CullingGroup : IDisposable
    {
        public delegate void StateChanged(CullingGroupEvent sphere);

        static readonly List<CullingGroup> live = new List<CullingGroup>();
        BoundingSphere[] spheres = new BoundingSphere[0];
        int count;
        float[] distances = new float[0];
        Vector3 refPoint;
        Transform refTransform;
        bool[] visible = new bool[0];
        int[] bands = new int[0];

        public CullingGroup() { live.Add(this); }

        public bool enabled { get; set; } = true;
        public Camera targetCamera { get; set; }
        public StateChanged onStateChanged { get; set; }

        public static void EvaluateAll() { foreach (var g in live.ToArray()) if (g.enabled) g.Evaluate(); }

        public void SetBoundingSpheres(BoundingSphere[] array)
        {
            spheres = array ?? new BoundingSphere[0];
            visible = new bool[spheres.Length]; bands = new int[spheres.Length];
            count = Math.Min(count, spheres.Length);
        }
        public void SetBoundingSphereCount(int count) { this.count = Math.Max(0, Math.Min(count, spheres.Length)); }
        public void SetBoundingDistances(float[] distances) { this.distances = distances == null ? new float[0] : (float[])distances.Clone(); }
        public void SetDistanceReferencePoint(Vector3 point) { refPoint = point; refTransform = null; }
        public void SetDistanceReferencePoint(Transform transform) { refTransform = transform; }
        public bool IsVisible(int index) { return visible[index]; }
        public int GetDistance(int index) { return bands[index]; }
        public void Dispose() { live.Remove(this); onStateChanged = null; targetCamera = null; }

        public void Evaluate()
        {
            var cam = targetCamera;
            bool camOk = cam != null;
            var reference = refTransform != null ? refTransform.position : refPoint;
            for (int i = 0; i < count; i++)
            {
                var s = spheres[i];
                bool vis = camOk && InFrustum(cam, s.position, s.radius);
                float d = Mathf.Max(0f, Vector3.Distance(s.position, reference) - s.radius);
                int band = 0;
                while (band < distances.Length && d >= distances[band]) band++;
                bool was = visible[i]; int prevBand = bands[i];
                visible[i] = vis; bands[i] = band;
                if ((was != vis || prevBand != band) && onStateChanged != null) onStateChanged(new CullingGroupEvent(i, vis, was, band, prevBand));
            }
        }

        // Sphere against the six planes of the camera's view-projection matrix.
        internal static bool InFrustum(Camera cam, Vector3 c, float r)
        {
            var m = cam.projectionMatrix * cam.worldToCameraMatrix;
            for (int p = 0; p < 6; p++)
            {
                int row = p / 2; float sign = p % 2 == 0 ? 1f : -1f;
                var a = new Vector4(m.m30 + sign * m[row, 0], m.m31 + sign * m[row, 1], m.m32 + sign * m[row, 2], m.m33 + sign * m[row, 3]);
                float len = new Vector3(a.x, a.y, a.z).magnitude;
                if (len > 0 && (a.x * c.x + a.y * c.y + a.z * c.z + a.w) / len < -r) return false;
            }
            return true;
        }
    }

    public static partial class StaticBatchingUtility
    {
        // Renderers that Combine marked as statically batched, in the order marked.
        public static readonly List<Renderer> Batched = new List<Renderer>();

        public static void Combine(GameObject staticBatchRoot) { Combine(new[] { staticBatchRoot }, staticBatchRoot); }
        public static void Combine(GameObject[] gos, GameObject staticBatchRoot)
        {
            foreach (var go in gos)
            {
                if (go == null) continue;
                foreach (var r in go.GetComponentsInChildren<MeshRenderer>(true))
                {
                    var f = r.GetComponent<MeshFilter>();
                    if (r.isPartOfStaticBatch || f == null || f.sharedMesh == null) continue;
                    // Only the flag is set and the renderer added to Batched. Unity's Combine also
                    // builds combined meshes from these renderers, which does not happen here.
                    r.isPartOfStaticBatch = true;
                    Batched.Add(r);
                }
            }
        }
    }

    public static partial class ScreenCapture
    {
        public static void CaptureScreenshot(string filename) { CaptureScreenshot(filename, 1); }
        public static void CaptureScreenshot(string filename, int superSize)
        {
            var t = CaptureScreenshotAsTexture(superSize);
            // The file is written at once, inside this call. Unity captures the screenshot at the
            // end of the frame.
            System.IO.File.WriteAllBytes(filename, t.EncodeToPNG());
            Object.DestroyImmediate(t);
        }
        public static Texture2D CaptureScreenshotAsTexture() { return CaptureScreenshotAsTexture(1); }
        public static Texture2D CaptureScreenshotAsTexture(int superSize)
        {
            int s = Math.Max(1, superSize);
            var t = new Texture2D(Screen.width * s, Screen.height * s, TextureFormat.RGBA32, false);
            var p = t.Pixels;
            // Every pixel is opaque black. Unity's version returns what was rendered to the
            // screen.
            for (int i = 0; i < p.Length; i++) p[i] = new Color(0, 0, 0, 1);
            return t;
        }
    }
}
