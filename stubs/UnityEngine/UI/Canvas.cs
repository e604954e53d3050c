// Stand-in for Unity's Canvas, CanvasGroup, CanvasRenderer, CanvasScaler, RectTransformUtility and UIVertex (engine API): keeps settings and generated vertices; renders nothing.
using System;
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine
{
    public enum RenderMode { ScreenSpaceOverlay = 0, ScreenSpaceCamera = 1, WorldSpace = 2 }

    public partial interface ICanvasRaycastFilter { bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera); }

    public sealed partial class Canvas : Behaviour
    {
        public delegate void WillRenderCanvases();
        public static event WillRenderCanvases willRenderCanvases;
        private static Material s_DefaultMaterial;

        private RenderMode m_RenderMode;
        private float m_ScaleFactor = 1f;
        public float referencePixelsPerUnit = 100f;
        public bool overrideSorting;
        public bool pixelPerfect;
        public int sortingOrder;
        public int sortingLayerID;
        public string sortingLayerName = "Default";
        public float planeDistance = 100f;
        public Camera worldCamera;

        public RenderMode renderMode { get { return m_RenderMode; } set { m_RenderMode = value; UpdateRootRect(); } }
        public float scaleFactor { get { return m_ScaleFactor; } set { m_ScaleFactor = value; UpdateRootRect(); } }
        public bool isRootCanvas { get { return ParentCanvas() == null; } }
        public Canvas rootCanvas { get { var c = this; for (var p = c.ParentCanvas(); p != null; p = p.ParentCanvas()) c = p; return c; } }

        private Canvas ParentCanvas()
        {
            for (var t = transform.parent; t != null; t = t.parent)
            {
                var c = t.GetComponent<Canvas>();
                if (c != null && c.enabled) return c;
            }
            return null;
        }

        /// <summary>A root screen-space canvas covers the screen: size = screen / scaleFactor, scale = scaleFactor, so its world space is screen pixels.</summary>
        internal void UpdateRootRect()
        {
            if (m_RenderMode == RenderMode.WorldSpace || !isRootCanvas) return;
            var rt = transform as RectTransform;
            if (rt == null || m_ScaleFactor <= 0f) return;
            var size = new Vector2(Screen.width / m_ScaleFactor, Screen.height / m_ScaleFactor);
            var scale = new Vector3(m_ScaleFactor, m_ScaleFactor, m_ScaleFactor);
            if (rt.anchorMin != Vector2.zero) rt.anchorMin = Vector2.zero;
            if (rt.anchorMax != Vector2.zero) rt.anchorMax = Vector2.zero;
            if (rt.pivot != new Vector2(0.5f, 0.5f)) rt.pivot = new Vector2(0.5f, 0.5f);
            if (rt.sizeDelta != size) rt.sizeDelta = size;
            if (rt.localScale != scale) rt.localScale = scale;
            var center = new Vector3(Screen.width * 0.5f, Screen.height * 0.5f, 0f);
            // A ScreenSpaceCamera canvas keeps its position in this stub, unlike Unity, which
            // places it planeDistance in front of worldCamera.
            if (m_RenderMode == RenderMode.ScreenSpaceOverlay && rt.position != center) rt.position = center;
        }

        /// <summary>Runs the canvas update (layout and graphic rebuilds); the host calls it once a frame.</summary>
        public static void ForceUpdateCanvases() { if (willRenderCanvases != null) willRenderCanvases(); }

        public static Material GetDefaultCanvasMaterial()
        {
            if (s_DefaultMaterial == null) s_DefaultMaterial = new Material(Shader.Find("UI/Default")) { name = "Default UI Material" };
            return s_DefaultMaterial;
        }
    }

    public sealed partial class CanvasGroup : Behaviour, ICanvasRaycastFilter
    {
        private float m_Alpha = 1f;
        public float alpha { get { return m_Alpha; } set { m_Alpha = Mathf.Clamp01(value); } }
        public bool interactable = true;
        public bool blocksRaycasts = true;
        public bool ignoreParentGroups;
        public bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera) { return blocksRaycasts; }
    }

    public partial struct UIVertex
    {
        public Vector3 position;
        public Vector3 normal;
        public Vector4 tangent;
        public Color32 color;
        public Vector2 uv0;
        public Vector2 uv1;
        public Vector2 uv2;
        public Vector2 uv3;
        public static UIVertex simpleVert = new UIVertex
        {
            position = Vector3.zero, normal = Vector3.back, tangent = new Vector4(1f, 0f, 0f, -1f),
            color = new Color32(255, 255, 255, 255), uv0 = Vector2.zero, uv1 = Vector2.zero, uv2 = Vector2.zero, uv3 = Vector2.zero
        };
    }

    public sealed partial class CanvasRenderer : Component
    {
        private Color m_Color = Color.white;
        private readonly List<Material> m_Materials = new List<Material>();
        private readonly List<UIVertex> m_Vertices = new List<UIVertex>();
        private Mesh m_Mesh;
        private Texture m_Texture;
        public bool cull;
        public bool cullTransparentMesh;
        public bool hasPopInstruction;
        public int absoluteDepth = -1;

        public void SetColor(Color color) { m_Color = color; }
        public Color GetColor() { return m_Color; }
        public void SetAlpha(float alpha) { m_Color.a = alpha; }
        public float GetAlpha() { return m_Color.a; }
        public int materialCount { get { return m_Materials.Count; } set { while (m_Materials.Count < value) m_Materials.Add(null); if (m_Materials.Count > value) m_Materials.RemoveRange(value, m_Materials.Count - value); } }
        public void SetMaterial(Material material, int index) { if (materialCount <= index) materialCount = index + 1; m_Materials[index] = material; }
        public void SetMaterial(Material material, Texture texture) { materialCount = Math.Max(1, materialCount); m_Materials[0] = material; m_Texture = texture; }
        public Material GetMaterial() { return GetMaterial(0); }
        public Material GetMaterial(int index) { return index < m_Materials.Count ? m_Materials[index] : null; }
        public void SetTexture(Texture texture) { m_Texture = texture; }
        public Texture GetTexture() { return m_Texture; }
        public void SetMesh(Mesh mesh) { m_Mesh = mesh; }
        public Mesh GetMesh() { return m_Mesh; }
        /// <summary>Keeps a copy of the graphic's triangle stream (three vertices a triangle).</summary>
        public void SetVertices(List<UIVertex> vertices) { m_Vertices.Clear(); m_Vertices.AddRange(vertices); }
        public void GetVertices(List<UIVertex> result) { result.Clear(); result.AddRange(m_Vertices); }
        public int vertexCount { get { return m_Vertices.Count; } }
        public void Clear() { m_Vertices.Clear(); m_Mesh = null; m_Texture = null; }
    }

    public static partial class RectTransformUtility
    {
        public static Ray ScreenPointToRay(Camera cam, Vector2 screenPos)
        {
            if (cam != null) return cam.ScreenPointToRay(screenPos);
            return new Ray(new Vector3(screenPos.x, screenPos.y, -100f), Vector3.forward);
        }

        public static bool ScreenPointToWorldPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector3 worldPoint)
        {
            worldPoint = Vector2.zero;
            var ray = ScreenPointToRay(cam, screenPoint);
            Vector3 n = rect.rotation * Vector3.back;
            float denom = Vector3.Dot(ray.direction, n);
            if (Mathf.Abs(denom) < 1e-6f) return false;
            float enter = Vector3.Dot(rect.position - ray.origin, n) / denom;
            if (enter < 0f) return false;
            worldPoint = ray.origin + ray.direction * enter;
            return true;
        }

        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            localPoint = Vector2.zero;
            Vector3 world;
            if (!ScreenPointToWorldPointInRectangle(rect, screenPoint, cam, out world)) return false;
            localPoint = rect.InverseTransformPoint(world);
            return true;
        }

        public static bool RectangleContainsScreenPoint(RectTransform rect, Vector2 screenPoint) { return RectangleContainsScreenPoint(rect, screenPoint, null); }
        public static bool RectangleContainsScreenPoint(RectTransform rect, Vector2 screenPoint, Camera cam)
        {
            Vector2 local;
            return rect != null && ScreenPointToLocalPointInRectangle(rect, screenPoint, cam, out local) && rect.rect.Contains(local);
        }

        public static Vector2 WorldToScreenPoint(Camera cam, Vector3 worldPoint)
        {
            if (cam == null) return new Vector2(worldPoint.x, worldPoint.y);
            return cam.WorldToScreenPoint(worldPoint);
        }

        public static Vector2 PixelAdjustPoint(Vector2 point, Transform elementTransform, Canvas canvas)
        {
            if (canvas == null || !canvas.pixelPerfect || canvas.renderMode == RenderMode.WorldSpace) return point;
            Vector3 world = elementTransform.TransformPoint(point);
            Vector3 snapped = new Vector3(Mathf.Round(world.x), Mathf.Round(world.y), world.z);
            return elementTransform.InverseTransformPoint(snapped);
        }

        public static Rect PixelAdjustRect(RectTransform rectTransform, Canvas canvas)
        {
            Rect r = rectTransform.rect;
            if (canvas == null || !canvas.pixelPerfect || canvas.renderMode == RenderMode.WorldSpace) return r;
            Vector2 min = PixelAdjustPoint(r.min, rectTransform, canvas), max = PixelAdjustPoint(r.max, rectTransform, canvas);
            return new Rect(min.x, min.y, max.x - min.x, max.y - min.y);
        }
    }
}

namespace UnityEngine.UI
{
    [RequireComponent(typeof(Canvas))]
    public partial class CanvasScaler : UIBehaviour
    {
        public enum ScaleMode { ConstantPixelSize, ScaleWithScreenSize, ConstantPhysicalSize }
        public enum ScreenMatchMode { MatchWidthOrHeight = 0, Expand = 1, Shrink = 2 }

        public ScaleMode uiScaleMode = ScaleMode.ConstantPixelSize;
        public float scaleFactor = 1f;
        public float referencePixelsPerUnit = 100f;
        public Vector2 referenceResolution = new Vector2(800, 600);
        public ScreenMatchMode screenMatchMode = ScreenMatchMode.MatchWidthOrHeight;
        public float matchWidthOrHeight;
        private Canvas m_Canvas;

        protected override void OnEnable() { base.OnEnable(); m_Canvas = GetComponent<Canvas>(); Handle(); }
        protected virtual void Update() { Handle(); }

        /// <summary>
        /// ConstantPhysicalSize is handled like ConstantPixelSize here, using scaleFactor as is,
        /// unlike Unity, which derives the scale from the screen DPI.
        /// </summary>
        protected virtual void Handle()
        {
            if (m_Canvas == null || !m_Canvas.isRootCanvas || m_Canvas.renderMode == RenderMode.WorldSpace) return;
            float s = scaleFactor;
            if (uiScaleMode == ScaleMode.ScaleWithScreenSize && referenceResolution.x > 0 && referenceResolution.y > 0)
            {
                float w = Screen.width / referenceResolution.x, h = Screen.height / referenceResolution.y;
                switch (screenMatchMode)
                {
                    case ScreenMatchMode.Expand: s = Mathf.Min(w, h); break;
                    case ScreenMatchMode.Shrink: s = Mathf.Max(w, h); break;
                    default: s = Mathf.Pow(2f, Mathf.Lerp(Mathf.Log(w, 2f), Mathf.Log(h, 2f), matchWidthOrHeight)); break;
                }
            }
            if (m_Canvas.scaleFactor != s) m_Canvas.scaleFactor = s;
            else m_Canvas.UpdateRootRect();
            m_Canvas.referencePixelsPerUnit = referencePixelsPerUnit;
        }
    }

    [RequireComponent(typeof(Canvas))]
    public partial class GraphicRaycaster : BaseRaycaster
    {
        public enum BlockingObjects { None = 0, TwoD = 1, ThreeD = 2, All = 3 }
        public bool ignoreReversedGraphics = true;
        public BlockingObjects blockingObjects = BlockingObjects.None;
        private Canvas m_Canvas;
        private Canvas canvas { get { return m_Canvas != null ? m_Canvas : (m_Canvas = GetComponent<Canvas>()); } }

        public override int sortOrderPriority { get { return canvas != null && canvas.renderMode == RenderMode.ScreenSpaceOverlay ? canvas.sortingOrder : base.sortOrderPriority; } }
        public override int renderOrderPriority { get { return canvas != null && canvas.renderMode == RenderMode.ScreenSpaceOverlay ? canvas.rootCanvas.sortingOrder : base.renderOrderPriority; } }
        public override Camera eventCamera
        {
            get { return canvas == null || canvas.renderMode == RenderMode.ScreenSpaceOverlay || (canvas.renderMode == RenderMode.ScreenSpaceCamera && canvas.worldCamera == null) ? null : canvas.worldCamera; }
        }

        /// <summary>Hits every active raycast-target Graphic of this canvas whose rect holds the point; later in the hierarchy is in front.</summary>
        public override void Raycast(PointerEventData eventData, List<RaycastResult> resultAppendList)
        {
            if (canvas == null) return;
            canvas.UpdateRootRect();
            var cam = eventCamera;
            var graphics = new List<Graphic>();
            canvas.GetComponentsInChildren(graphics);
            // ignoreReversedGraphics and blockingObjects are not used in this stub, depth is the
            // graphic's index in the hierarchy list rather than Unity's render depth, and results
            // are appended unsorted, while Unity sorts them by depth.
            for (int i = 0; i < graphics.Count; i++)
            {
                var g = graphics[i];
                if (g.canvas != canvas || !g.raycastTarget || !g.IsActive()) continue;
                if (!RectTransformUtility.RectangleContainsScreenPoint(g.rectTransform, eventData.position, cam)) continue;
                if (!g.Raycast(eventData.position, cam)) continue;
                Vector3 world = g.rectTransform.position;
                resultAppendList.Add(new RaycastResult
                {
                    gameObject = g.gameObject, module = this, distance = cam == null ? 0f : Vector3.Distance(cam.transform.position, world),
                    screenPosition = eventData.position, index = resultAppendList.Count, depth = i,
                    sortingLayer = canvas.sortingLayerID, sortingOrder = canvas.sortingOrder, worldPosition = world, worldNormal = -g.transform.forward
                });
            }
        }
    }
}
