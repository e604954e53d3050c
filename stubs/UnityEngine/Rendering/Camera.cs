// Stand-in for Unity's Camera (engine API): keeps its settings and command buffers, does real projection maths; renders nothing.
using System.Collections.Generic;
using UnityEngine.Rendering;

namespace UnityEngine
{
    public enum CameraClearFlags { Skybox = 1, Color = 2, SolidColor = 2, Depth = 3, Nothing = 4 }
    [System.Flags] public enum DepthTextureMode { None = 0, Depth = 1, DepthNormals = 2, MotionVectors = 4 }
    public enum RenderingPath { UsePlayerSettings = -1, VertexLit = 0, Forward = 1, DeferredLighting = 2, DeferredShading = 3 }

    public partial class Camera : Behaviour
    {
        public delegate void CameraCallback(Camera cam);

        static readonly List<Camera> all = new List<Camera>();
        readonly Dictionary<CameraEvent, List<CommandBuffer>> buffers = new Dictionary<CameraEvent, List<CommandBuffer>>();
        float aspectSet = -1;

        public Camera() { all.Add(this); }

        // The camera rendering now; the host sets it around the camera messages it sends.
        public static Camera current { get; set; }
        public static Camera main
        {
            get
            {
                all.RemoveAll(c => c == null);
                foreach (var c in all) if (c.isActiveAndEnabled && c.CompareTag("MainCamera")) return c;
                return null;
            }
        }
        public static Camera[] allCameras
        {
            get { all.RemoveAll(c => c == null); return all.FindAll(c => c.isActiveAndEnabled).ToArray(); }
        }
        public static int allCamerasCount { get { return allCameras.Length; } }

        public float fieldOfView { get; set; } = 60f;
        public bool orthographic { get; set; }
        public float orthographicSize { get; set; } = 5f;
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;
        public float depth { get; set; }
        public int cullingMask { get; set; } = -1;
        public int eventMask { get; set; } = -1;
        public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
        public Color backgroundColor { get; set; } = new Color(0.19f, 0.3f, 0.47f, 0f);
        public RenderTexture targetTexture { get; set; }
        public Rect rect { get; set; } = new Rect(0, 0, 1, 1);
        public DepthTextureMode depthTextureMode { get; set; }
        public RenderingPath renderingPath { get; set; } = RenderingPath.UsePlayerSettings;
        public bool allowHDR { get; set; } = true;
        public bool allowMSAA { get; set; } = true;
        public bool useOcclusionCulling { get; set; } = true;
        public float[] layerCullDistances { get; set; } = new float[32];
        public bool layerCullSpherical { get; set; }
        public Shader replacementShader { get; private set; }
        public string replacementTag { get; private set; }

        public float aspect { get { return aspectSet > 0 ? aspectSet : (pixelHeight > 0 ? (float)pixelWidth / pixelHeight : 1f); } set { aspectSet = value; } }
        public void ResetAspect() { aspectSet = -1; }

        int TargetWidth { get { return targetTexture != null ? targetTexture.width : Screen.width; } }
        int TargetHeight { get { return targetTexture != null ? targetTexture.height : Screen.height; } }
        public Rect pixelRect
        {
            get { var r = rect; return new Rect(r.x * TargetWidth, r.y * TargetHeight, r.width * TargetWidth, r.height * TargetHeight); }
            set { rect = new Rect(value.x / TargetWidth, value.y / TargetHeight, value.width / TargetWidth, value.height / TargetHeight); }
        }
        public int pixelWidth { get { return (int)pixelRect.width; } }
        public int pixelHeight { get { return (int)pixelRect.height; } }

        /// <summary>
        /// Rebuilt from the transform on every read and cannot be assigned here, whereas Unity lets
        /// scripts set a custom view matrix until ResetWorldToCameraMatrix is called.
        /// </summary>
        public Matrix4x4 worldToCameraMatrix
        {
            get { return Matrix4x4.Scale(new Vector3(1, 1, -1)) * Matrix4x4.TRS(transform.position, transform.rotation, Vector3.one).inverse; }
        }
        public Matrix4x4 cameraToWorldMatrix { get { return worldToCameraMatrix.inverse; } }
        /// <summary>
        /// Always derived from the current lens settings and cannot be assigned here, whereas Unity
        /// lets scripts set a custom projection until ResetProjectionMatrix is called.
        /// </summary>
        public Matrix4x4 projectionMatrix
        {
            get
            {
                if (!orthographic) return Matrix4x4.Perspective(fieldOfView, aspect, nearClipPlane, farClipPlane);
                float s = orthographicSize, a = aspect;
                return Matrix4x4.Ortho(-s * a, s * a, -s, s, nearClipPlane, farClipPlane);
            }
        }

        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            var v = worldToCameraMatrix;
            var c = projectionMatrix * v * new Vector4(position.x, position.y, position.z, 1f);
            float w = Mathf.Approximately(c.w, 0f) ? 1e-6f : c.w;
            return new Vector3((c.x / w + 1f) * 0.5f, (c.y / w + 1f) * 0.5f, -v.MultiplyPoint(position).z);
        }
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            var vp = WorldToViewportPoint(position); var r = pixelRect;
            return new Vector3(r.x + vp.x * r.width, r.y + vp.y * r.height, vp.z);
        }
        public Vector3 ViewportToWorldPoint(Vector3 position)
        {
            var p = projectionMatrix;
            var cz = p * new Vector4(0, 0, -position.z, 1f);
            var w = (p * worldToCameraMatrix).inverse * new Vector4(position.x * 2f - 1f, position.y * 2f - 1f, cz.z / cz.w, 1f);
            return new Vector3(w.x / w.w, w.y / w.w, w.z / w.w);
        }
        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            var r = pixelRect;
            return ViewportToWorldPoint(new Vector3((position.x - r.x) / r.width, (position.y - r.y) / r.height, position.z));
        }
        public Ray ViewportPointToRay(Vector3 position)
        {
            var a = ViewportToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
            var b = ViewportToWorldPoint(new Vector3(position.x, position.y, nearClipPlane + 1f));
            return new Ray(a, b - a);
        }
        public Ray ScreenPointToRay(Vector3 position)
        {
            var r = pixelRect;
            return ViewportPointToRay(new Vector3((position.x - r.x) / r.width, (position.y - r.y) / r.height, 0f));
        }

        public void Render()
        {
            var prev = current;
            current = this;
            // In place of drawing, Render only logs a line through Graphics.Record; unlike Unity,
            // it sends no camera messages and runs none of the stored command buffers.
            Graphics.Record("Render " + name + (targetTexture == null ? "" : " -> " + targetTexture.name));
            current = prev;
        }

        public RenderBuffer depthTarget { get; private set; }
        public void SetTargetBuffers(RenderBuffer colorBuffer, RenderBuffer depthBuffer) { targetTexture = colorBuffer.texture; depthTarget = depthBuffer; }

        public void SetReplacementShader(Shader shader, string replacementTag) { replacementShader = shader; this.replacementTag = replacementTag; }
        public void ResetReplacementShader() { replacementShader = null; replacementTag = null; }

        public void AddCommandBuffer(CameraEvent evt, CommandBuffer buffer)
        {
            List<CommandBuffer> l;
            if (!buffers.TryGetValue(evt, out l)) buffers[evt] = l = new List<CommandBuffer>();
            l.Add(buffer);
        }
        public void RemoveCommandBuffer(CameraEvent evt, CommandBuffer buffer) { List<CommandBuffer> l; if (buffers.TryGetValue(evt, out l)) l.Remove(buffer); }
        public void RemoveCommandBuffers(CameraEvent evt) { buffers.Remove(evt); }
        public void RemoveAllCommandBuffers() { buffers.Clear(); }
        public CommandBuffer[] GetCommandBuffers(CameraEvent evt) { List<CommandBuffer> l; return buffers.TryGetValue(evt, out l) ? l.ToArray() : new CommandBuffer[0]; }
        public int commandBufferCount { get { int n = 0; foreach (var l in buffers.Values) n += l.Count; return n; } }

        public void CopyFrom(Camera other)
        {
            fieldOfView = other.fieldOfView; orthographic = other.orthographic; orthographicSize = other.orthographicSize;
            nearClipPlane = other.nearClipPlane; farClipPlane = other.farClipPlane; depth = other.depth; cullingMask = other.cullingMask;
            eventMask = other.eventMask; clearFlags = other.clearFlags; backgroundColor = other.backgroundColor; targetTexture = other.targetTexture;
            rect = other.rect; depthTextureMode = other.depthTextureMode; renderingPath = other.renderingPath; allowHDR = other.allowHDR;
            allowMSAA = other.allowMSAA; useOcclusionCulling = other.useOcclusionCulling; layerCullDistances = (float[])other.layerCullDistances.Clone();
            layerCullSpherical = other.layerCullSpherical; aspectSet = other.aspectSet;
            transform.position = other.transform.position; transform.rotation = other.transform.rotation;
            gameObject.layer = other.gameObject.layer;
        }
    }
}
