// Stand-in for uGUI's Graphic, MaskableGraphic, VertexHelper, mesh effects, masks and the canvas update loop (UnityEngine.UI): builds real vertex data; renders nothing.
using System;
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    /// <summary>
    /// Imitates uGUI's canvas update loop, vertex building, mesh effects and masks. Graphics that
    /// are made dirty queue themselves with CanvasUpdateRegistry. When Canvas.willRenderCanvases
    /// fires, the registry runs the layout passes, culls through the active RectMask2Ds, and then
    /// rebuilds the queued graphics. Each rebuilt graphic's vertices pass through OnPopulateMesh
    /// and any enabled mesh effects before reaching its CanvasRenderer.
    /// </summary>
    public enum CanvasUpdate { Prelayout = 0, Layout = 1, PostLayout = 2, PreRender = 3, LatePreRender = 4, MaxUpdateValue = 5 }

    public partial interface ICanvasElement
    {
        void Rebuild(CanvasUpdate executing);
        Transform transform { get; }
        void LayoutComplete();
        void GraphicUpdateComplete();
        bool IsDestroyed();
    }

    public partial interface IMeshModifier { void ModifyMesh(Mesh mesh); void ModifyMesh(VertexHelper verts); }
    public partial interface IMaterialModifier { Material GetModifiedMaterial(Material baseMaterial); }
    public partial interface IMaskable { void RecalculateMasking(); }
    public partial interface IClipper { void PerformClipping(); }
    public partial interface IClippable
    {
        GameObject gameObject { get; }
        RectTransform rectTransform { get; }
        void RecalculateClipping();
        void Cull(Rect clipRect, bool validRect);
        void SetClipRect(Rect value, bool validRect);
    }

    /// <summary>Queues layout and graphic rebuilds and runs them when the canvases update (Canvas.ForceUpdateCanvases).</summary>
    public partial class CanvasUpdateRegistry
    {
        private static CanvasUpdateRegistry s_Instance;
        private bool m_PerformingLayoutUpdate, m_PerformingGraphicUpdate;
        private readonly List<ICanvasElement> m_LayoutRebuildQueue = new List<ICanvasElement>();
        private readonly List<ICanvasElement> m_GraphicRebuildQueue = new List<ICanvasElement>();

        protected CanvasUpdateRegistry() { Canvas.willRenderCanvases += PerformUpdate; }
        public static CanvasUpdateRegistry instance { get { return s_Instance ?? (s_Instance = new CanvasUpdateRegistry()); } }

        private static bool Alive(ICanvasElement e) { return e != null && !e.IsDestroyed(); }

        private static int ParentCount(Transform t) { int n = 0; for (t = t != null ? t.parent : null; t != null; t = t.parent) n++; return n; }

        private void PerformUpdate()
        {
            m_PerformingLayoutUpdate = true;
            m_LayoutRebuildQueue.RemoveAll(e => !Alive(e));
            var layout = new List<ICanvasElement>(m_LayoutRebuildQueue);
            layout.Sort((a, b) => ParentCount(a.transform).CompareTo(ParentCount(b.transform)));
            for (int i = (int)CanvasUpdate.Prelayout; i <= (int)CanvasUpdate.PostLayout; i++)
                foreach (var e in layout) Run(e, (CanvasUpdate)i);
            foreach (var e in layout) e.LayoutComplete();
            m_LayoutRebuildQueue.RemoveAll(layout.Contains);
            m_PerformingLayoutUpdate = false;

            RectMask2D.CullAll();

            m_PerformingGraphicUpdate = true;
            m_GraphicRebuildQueue.RemoveAll(e => !Alive(e));
            var graphics = new List<ICanvasElement>(m_GraphicRebuildQueue);
            for (int i = (int)CanvasUpdate.PreRender; i < (int)CanvasUpdate.MaxUpdateValue; i++)
                foreach (var e in graphics) Run(e, (CanvasUpdate)i);
            foreach (var e in graphics) e.GraphicUpdateComplete();
            m_GraphicRebuildQueue.RemoveAll(graphics.Contains);
            m_PerformingGraphicUpdate = false;
        }

        private static void Run(ICanvasElement e, CanvasUpdate u)
        {
            try { e.Rebuild(u); }
            catch (Exception ex) { Debug.LogException(ex); }
        }

        public static void RegisterCanvasElementForLayoutRebuild(ICanvasElement element) { TryRegisterCanvasElementForLayoutRebuild(element); }
        public static bool TryRegisterCanvasElementForLayoutRebuild(ICanvasElement element)
        {
            var q = instance.m_LayoutRebuildQueue;
            if (instance.m_PerformingLayoutUpdate || q.Contains(element)) return false;
            q.Add(element);
            return true;
        }
        public static void RegisterCanvasElementForGraphicRebuild(ICanvasElement element) { TryRegisterCanvasElementForGraphicRebuild(element); }
        public static bool TryRegisterCanvasElementForGraphicRebuild(ICanvasElement element)
        {
            var q = instance.m_GraphicRebuildQueue;
            if (instance.m_PerformingGraphicUpdate || q.Contains(element)) return false;
            q.Add(element);
            return true;
        }
        public static void UnRegisterCanvasElementForRebuild(ICanvasElement element)
        {
            instance.m_LayoutRebuildQueue.Remove(element);
            instance.m_GraphicRebuildQueue.Remove(element);
        }
        public static bool IsRebuildingLayout() { return instance.m_PerformingLayoutUpdate; }
        public static bool IsRebuildingGraphics() { return instance.m_PerformingGraphicUpdate; }
    }

    public static partial class FontUpdateTracker
    {
        private static readonly Dictionary<Font, HashSet<Text>> s_Tracked = new Dictionary<Font, HashSet<Text>>();
        private static bool s_Hooked;

        public static void TrackText(Text t)
        {
            if (t == null || t.font == null) return;
            HashSet<Text> set;
            if (!s_Tracked.TryGetValue(t.font, out set)) s_Tracked[t.font] = set = new HashSet<Text>();
            set.Add(t);
            if (!s_Hooked) { Font.textureRebuilt += RebuildForFont; s_Hooked = true; }
        }

        public static void UntrackText(Text t)
        {
            if (t == null || t.font == null) return;
            HashSet<Text> set;
            if (s_Tracked.TryGetValue(t.font, out set)) { set.Remove(t); if (set.Count == 0) s_Tracked.Remove(t.font); }
        }

        private static void RebuildForFont(Font f)
        {
            HashSet<Text> set;
            if (f == null || !s_Tracked.TryGetValue(f, out set)) return;
            foreach (var t in new List<Text>(set)) if (t != null) t.FontTextureChanged();
        }
    }

    public partial class VertexHelper : IDisposable
    {
        private readonly List<Vector3> m_Positions = new List<Vector3>();
        private readonly List<Color32> m_Colors = new List<Color32>();
        private readonly List<Vector2> m_Uv0S = new List<Vector2>(), m_Uv1S = new List<Vector2>(), m_Uv2S = new List<Vector2>(), m_Uv3S = new List<Vector2>();
        private readonly List<Vector3> m_Normals = new List<Vector3>();
        private readonly List<Vector4> m_Tangents = new List<Vector4>();
        private readonly List<int> m_Indices = new List<int>();

        public VertexHelper() { }
        public VertexHelper(Mesh m)
        {
            m_Positions.AddRange(m.vertices);
            m_Colors.AddRange(m.colors32);
            m_Uv0S.AddRange(m.uv); m_Uv1S.AddRange(m.uv2); m_Uv2S.AddRange(m.uv3); m_Uv3S.AddRange(m.uv4);
            m_Normals.AddRange(m.normals);
            m_Tangents.AddRange(m.tangents);
            m_Indices.AddRange(m.triangles);
            int n = m_Positions.Count;
            Pad(m_Colors, n, new Color32(255, 255, 255, 255)); Pad(m_Uv0S, n, Vector2.zero); Pad(m_Uv1S, n, Vector2.zero); Pad(m_Uv2S, n, Vector2.zero);
            Pad(m_Uv3S, n, Vector2.zero); Pad(m_Normals, n, Vector3.back); Pad(m_Tangents, n, new Vector4(1f, 0f, 0f, -1f));
        }

        private static void Pad<T>(List<T> l, int n, T v) { while (l.Count < n) l.Add(v); }

        public void Clear()
        {
            m_Positions.Clear(); m_Colors.Clear(); m_Uv0S.Clear(); m_Uv1S.Clear(); m_Uv2S.Clear(); m_Uv3S.Clear();
            m_Normals.Clear(); m_Tangents.Clear(); m_Indices.Clear();
        }
        public void Dispose() { Clear(); }
        public int currentVertCount { get { return m_Positions.Count; } }
        public int currentIndexCount { get { return m_Indices.Count; } }

        public void PopulateUIVertex(ref UIVertex vertex, int i)
        {
            vertex.position = m_Positions[i]; vertex.color = m_Colors[i];
            vertex.uv0 = m_Uv0S[i]; vertex.uv1 = m_Uv1S[i]; vertex.uv2 = m_Uv2S[i]; vertex.uv3 = m_Uv3S[i];
            vertex.normal = m_Normals[i]; vertex.tangent = m_Tangents[i];
        }

        public void SetUIVertex(UIVertex vertex, int i)
        {
            m_Positions[i] = vertex.position; m_Colors[i] = vertex.color;
            m_Uv0S[i] = vertex.uv0; m_Uv1S[i] = vertex.uv1; m_Uv2S[i] = vertex.uv2; m_Uv3S[i] = vertex.uv3;
            m_Normals[i] = vertex.normal; m_Tangents[i] = vertex.tangent;
        }

        public void FillMesh(Mesh mesh)
        {
            mesh.Clear();
            if (m_Positions.Count >= 65000) throw new ArgumentException("Mesh can not have more than 65000 vertices");
            mesh.vertices = m_Positions.ToArray();
            mesh.colors32 = m_Colors.ToArray();
            mesh.uv = m_Uv0S.ToArray(); mesh.uv2 = m_Uv1S.ToArray(); mesh.uv3 = m_Uv2S.ToArray(); mesh.uv4 = m_Uv3S.ToArray();
            mesh.normals = m_Normals.ToArray();
            mesh.tangents = m_Tangents.ToArray();
            mesh.triangles = m_Indices.ToArray();
        }

        public void AddVert(Vector3 position, Color32 color, Vector2 uv0, Vector2 uv1, Vector2 uv2, Vector2 uv3, Vector3 normal, Vector4 tangent)
        {
            m_Positions.Add(position); m_Colors.Add(color);
            m_Uv0S.Add(uv0); m_Uv1S.Add(uv1); m_Uv2S.Add(uv2); m_Uv3S.Add(uv3);
            m_Normals.Add(normal); m_Tangents.Add(tangent);
        }
        public void AddVert(Vector3 position, Color32 color, Vector2 uv0, Vector2 uv1, Vector3 normal, Vector4 tangent) { AddVert(position, color, uv0, uv1, Vector2.zero, Vector2.zero, normal, tangent); }
        public void AddVert(Vector3 position, Color32 color, Vector2 uv0) { AddVert(position, color, uv0, Vector2.zero, Vector3.back, new Vector4(1f, 0f, 0f, -1f)); }
        public void AddVert(UIVertex v) { AddVert(v.position, v.color, v.uv0, v.uv1, v.uv2, v.uv3, v.normal, v.tangent); }
        public void AddTriangle(int idx0, int idx1, int idx2) { m_Indices.Add(idx0); m_Indices.Add(idx1); m_Indices.Add(idx2); }

        public void AddUIVertexQuad(UIVertex[] verts)
        {
            int start = currentVertCount;
            for (int i = 0; i < 4; i++) AddVert(verts[i]);
            AddTriangle(start, start + 1, start + 2);
            AddTriangle(start + 2, start + 3, start);
        }

        public void AddUIVertexStream(List<UIVertex> verts, List<int> indices)
        {
            int start = currentVertCount;
            if (verts != null) foreach (var v in verts) AddVert(v);
            if (indices != null) foreach (var i in indices) m_Indices.Add(i + start);
        }

        public void AddUIVertexTriangleStream(List<UIVertex> verts)
        {
            if (verts == null) return;
            int start = currentVertCount;
            for (int i = 0; i < verts.Count; i++) { AddVert(verts[i]); m_Indices.Add(start + i); }
        }

        /// <summary>Expands the indexed mesh to a triangle stream (three vertices a triangle).</summary>
        public void GetUIVertexStream(List<UIVertex> stream)
        {
            if (stream == null) return;
            stream.Clear();
            var v = new UIVertex();
            foreach (var i in m_Indices) { PopulateUIVertex(ref v, i); stream.Add(v); }
        }
    }

    [DisallowMultipleComponent]
    [RequireComponent(typeof(RectTransform))]
    [RequireComponent(typeof(CanvasRenderer))]
    public abstract partial class Graphic : UIBehaviour, ICanvasElement
    {
        private static readonly VertexHelper s_VertexHelper = new VertexHelper();
        [SerializeField] protected Material m_Material;
        [SerializeField] private Color m_Color = Color.white;
        [SerializeField] private bool m_RaycastTarget = true;
        private RectTransform m_RectTransform;
        private CanvasRenderer m_CanvasRenderer;
        private Canvas m_Canvas;
        private bool m_VertsDirty, m_MaterialDirty;
        protected UnityAction m_OnDirtyLayoutCallback, m_OnDirtyVertsCallback, m_OnDirtyMaterialCallback;

        protected Graphic() { }

        public static Material defaultGraphicMaterial { get { return Canvas.GetDefaultCanvasMaterial(); } }
        public virtual Color color { get { return m_Color; } set { if (m_Color == value) return; m_Color = value; SetVerticesDirty(); } }
        public virtual bool raycastTarget { get { return m_RaycastTarget; } set { m_RaycastTarget = value; } }
        public int depth { get { return canvasRenderer.absoluteDepth; } }
        public RectTransform rectTransform { get { return m_RectTransform != null ? m_RectTransform : (m_RectTransform = GetComponent<RectTransform>()); } }
        public Canvas canvas { get { if (m_Canvas == null) CacheCanvas(); return m_Canvas; } }
        public CanvasRenderer canvasRenderer
        {
            get
            {
                if (m_CanvasRenderer == null) m_CanvasRenderer = GetComponent<CanvasRenderer>();
                if (m_CanvasRenderer == null) m_CanvasRenderer = gameObject.AddComponent<CanvasRenderer>();
                return m_CanvasRenderer;
            }
        }
        public virtual Material defaultMaterial { get { return defaultGraphicMaterial; } }
        public virtual Material material
        {
            get { return m_Material != null ? m_Material : defaultMaterial; }
            set { if (m_Material == value) return; m_Material = value; SetMaterialDirty(); }
        }
        public virtual Material materialForRendering
        {
            get
            {
                var current = material;
                foreach (var m in GetComponents<IMaterialModifier>())
                {
                    var b = m as Behaviour;
                    if (b != null && !b.enabled) continue;
                    current = m.GetModifiedMaterial(current);
                }
                return current;
            }
        }
        public virtual Texture mainTexture { get { return material != null ? material.mainTexture : null; } }

        private void CacheCanvas()
        {
            m_Canvas = null;
            for (var t = transform; t != null; t = t.parent)
            {
                var c = t.GetComponent<Canvas>();
                if (c != null && c.isActiveAndEnabled) { m_Canvas = c; return; }
            }
        }

        public virtual void SetAllDirty() { SetLayoutDirty(); SetVerticesDirty(); SetMaterialDirty(); }
        public virtual void SetLayoutDirty()
        {
            if (!IsActive()) return;
            LayoutRebuilder.MarkLayoutForRebuild(rectTransform);
            if (m_OnDirtyLayoutCallback != null) m_OnDirtyLayoutCallback();
        }
        public virtual void SetVerticesDirty()
        {
            if (!IsActive()) return;
            m_VertsDirty = true;
            CanvasUpdateRegistry.RegisterCanvasElementForGraphicRebuild(this);
            if (m_OnDirtyVertsCallback != null) m_OnDirtyVertsCallback();
        }
        public virtual void SetMaterialDirty()
        {
            if (!IsActive()) return;
            m_MaterialDirty = true;
            CanvasUpdateRegistry.RegisterCanvasElementForGraphicRebuild(this);
            if (m_OnDirtyMaterialCallback != null) m_OnDirtyMaterialCallback();
        }
        public void RegisterDirtyLayoutCallback(UnityAction action) { m_OnDirtyLayoutCallback += action; }
        public void UnregisterDirtyLayoutCallback(UnityAction action) { m_OnDirtyLayoutCallback -= action; }
        public void RegisterDirtyVerticesCallback(UnityAction action) { m_OnDirtyVertsCallback += action; }
        public void UnregisterDirtyVerticesCallback(UnityAction action) { m_OnDirtyVertsCallback -= action; }

        protected override void OnRectTransformDimensionsChange()
        {
            if (!gameObject.activeInHierarchy) return;
            SetVerticesDirty();
            if (!CanvasUpdateRegistry.IsRebuildingLayout()) SetLayoutDirty();
        }
        protected override void OnBeforeTransformParentChanged() { LayoutRebuilder.MarkLayoutForRebuild(rectTransform); }
        protected override void OnTransformParentChanged() { base.OnTransformParentChanged(); m_Canvas = null; if (IsActive()) SetAllDirty(); }
        protected override void OnCanvasHierarchyChanged() { m_Canvas = null; }
        protected override void OnDidApplyAnimationProperties() { SetAllDirty(); }
        /// <summary>
        /// Unlike Unity's Graphic.OnEnable, this stub does not register the graphic with
        /// GraphicRegistry for its canvas.
        /// </summary>
        protected override void OnEnable() { base.OnEnable(); CacheCanvas(); SetAllDirty(); }
        protected override void OnDisable()
        {
            CanvasUpdateRegistry.UnRegisterCanvasElementForRebuild(this);
            if (m_CanvasRenderer != null) m_CanvasRenderer.Clear();
            LayoutRebuilder.MarkLayoutForRebuild(rectTransform);
            base.OnDisable();
        }

        public virtual void Rebuild(CanvasUpdate update)
        {
            if (update != CanvasUpdate.PreRender || canvasRenderer.cull) return;
            if (m_VertsDirty) { UpdateGeometry(); m_VertsDirty = false; }
            if (m_MaterialDirty) { UpdateMaterial(); m_MaterialDirty = false; }
        }
        public virtual void LayoutComplete() { }
        public virtual void GraphicUpdateComplete() { }

        protected virtual void UpdateMaterial()
        {
            if (!IsActive()) return;
            canvasRenderer.materialCount = 1;
            canvasRenderer.SetMaterial(materialForRendering, 0);
            canvasRenderer.SetTexture(mainTexture);
        }

        /// <summary>Runs OnPopulateMesh and the IMeshModifiers of this GameObject; the triangle stream goes to the CanvasRenderer.</summary>
        protected virtual void UpdateGeometry()
        {
            var r = rectTransform != null ? rectTransform.rect : new Rect();
            if (r.width >= 0 && r.height >= 0) OnPopulateMesh(s_VertexHelper);
            else s_VertexHelper.Clear();
            foreach (var m in GetComponents<IMeshModifier>())
            {
                var b = m as Behaviour;
                if (b != null && !b.enabled) continue;
                m.ModifyMesh(s_VertexHelper);
            }
            var stream = new List<UIVertex>();
            s_VertexHelper.GetUIVertexStream(stream);
            canvasRenderer.SetVertices(stream);
        }

        protected virtual void OnPopulateMesh(VertexHelper vh)
        {
            var r = GetPixelAdjustedRect();
            Color32 c = color;
            vh.Clear();
            vh.AddVert(new Vector3(r.xMin, r.yMin), c, new Vector2(0f, 0f));
            vh.AddVert(new Vector3(r.xMin, r.yMax), c, new Vector2(0f, 1f));
            vh.AddVert(new Vector3(r.xMax, r.yMax), c, new Vector2(1f, 1f));
            vh.AddVert(new Vector3(r.xMax, r.yMin), c, new Vector2(1f, 0f));
            vh.AddTriangle(0, 1, 2);
            vh.AddTriangle(2, 3, 0);
        }

        public virtual void SetNativeSize() { }

        /// <summary>Asks the ICanvasRaycastFilters up the hierarchy (CanvasGroup, masks...) whether the point may hit this graphic.</summary>
        public virtual bool Raycast(Vector2 sp, Camera eventCamera)
        {
            if (!isActiveAndEnabled) return false;
            bool ignoreParentGroups = false, continueTraversal = true;
            var components = new List<Component>();
            for (var t = transform; t != null; t = continueTraversal ? t.parent : null)
            {
                t.GetComponents(components);
                foreach (var c in components)
                {
                    var cv = c as Canvas;
                    if (cv != null && cv.overrideSorting) continueTraversal = false;
                    var filter = c as ICanvasRaycastFilter;
                    if (filter == null) continue;
                    var b = c as Behaviour;
                    if (b != null && !b.enabled) continue;
                    var group = c as CanvasGroup;
                    bool valid = true;
                    if (group != null)
                    {
                        if (!ignoreParentGroups) { valid = filter.IsRaycastLocationValid(sp, eventCamera); if (group.ignoreParentGroups) ignoreParentGroups = true; }
                    }
                    else valid = filter.IsRaycastLocationValid(sp, eventCamera);
                    if (!valid) return false;
                }
            }
            return true;
        }

        public Vector2 PixelAdjustPoint(Vector2 point)
        {
            var c = canvas;
            if (c == null || c.renderMode == RenderMode.WorldSpace || c.scaleFactor == 0f || !c.pixelPerfect) return point;
            return RectTransformUtility.PixelAdjustPoint(point, transform, c);
        }

        public Rect GetPixelAdjustedRect()
        {
            var c = canvas;
            if (c == null || c.renderMode == RenderMode.WorldSpace || c.scaleFactor == 0f || !c.pixelPerfect) return rectTransform.rect;
            return RectTransformUtility.PixelAdjustRect(rectTransform, c);
        }

        /// <summary>No tweening: the CanvasRenderer takes the target colour at once.</summary>
        public virtual void CrossFadeColor(Color targetColor, float duration, bool ignoreTimeScale, bool useAlpha) { CrossFadeColor(targetColor, duration, ignoreTimeScale, useAlpha, true); }
        public virtual void CrossFadeColor(Color targetColor, float duration, bool ignoreTimeScale, bool useAlpha, bool useRGB)
        {
            if (!useRGB && !useAlpha) return;
            var cur = canvasRenderer.GetColor();
            if (!useRGB) targetColor = new Color(cur.r, cur.g, cur.b, targetColor.a);
            if (!useAlpha) targetColor.a = cur.a;
            canvasRenderer.SetColor(targetColor);
        }
        /// <summary>
        /// Sets the alpha at once and ignores duration and ignoreTimeScale, whereas Unity fades the
        /// CanvasRenderer's alpha over the duration.
        /// </summary>
        public virtual void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale) { canvasRenderer.SetAlpha(alpha); }
    }

    public abstract partial class MaskableGraphic : Graphic, IClippable, IMaskable, IMaterialModifier
    {
        [Serializable] public partial class CullStateChangedEvent : UnityEvent<bool> { }

        [SerializeField] private bool m_Maskable = true;
        [SerializeField] private CullStateChangedEvent m_OnCullStateChanged = new CullStateChangedEvent();
        protected bool m_ShouldRecalculateStencil = true;
        protected Material m_MaskMaterial;
        protected bool m_IncludeForMasking;
        protected int m_StencilValue;
        private RectMask2D m_ParentMask;
        private Rect m_ClipRect;
        private bool m_ValidClipRect;

        public CullStateChangedEvent onCullStateChanged { get { return m_OnCullStateChanged; } set { m_OnCullStateChanged = value; } }
        public bool maskable { get { return m_Maskable; } set { if (value == m_Maskable) return; m_Maskable = value; m_ShouldRecalculateStencil = true; SetMaterialDirty(); } }
        /// <summary>The clip rect last given by a parent RectMask2D (canvas space) and whether it is in force.</summary>
        public Rect clipRect { get { return m_ClipRect; } }
        public bool hasClipRect { get { return m_ValidClipRect; } }

        /// <summary>
        /// Returns the base material unchanged and only clears the stencil flag, whereas Unity's
        /// MaskableGraphic swaps in a stencil material when the graphic is maskable and sits under
        /// an active Mask.
        /// </summary>
        public virtual Material GetModifiedMaterial(Material baseMaterial) { m_ShouldRecalculateStencil = false; return baseMaterial; }

        public virtual void Cull(Rect clipRect, bool validRect)
        {
            bool cull = !validRect || !clipRect.Overlaps(RectInCanvas(rectTransform, canvas), true);
            UpdateCull(cull);
        }

        private void UpdateCull(bool cull)
        {
            if (canvasRenderer.cull == cull) return;
            canvasRenderer.cull = cull;
            m_OnCullStateChanged.Invoke(cull);
            if (!cull) SetVerticesDirty();
        }

        /// <summary>
        /// Only stores the rect and the flag, whereas Unity's MaskableGraphic also enables or
        /// disables rect clipping on its CanvasRenderer, so this stub clips no drawing.
        /// </summary>
        public virtual void SetClipRect(Rect clipRect, bool validRect) { m_ClipRect = clipRect; m_ValidClipRect = validRect; }
        public virtual void RecalculateClipping() { UpdateClipParent(); }
        public virtual void RecalculateMasking() { m_ShouldRecalculateStencil = true; SetMaterialDirty(); }

        protected override void OnEnable() { base.OnEnable(); m_ShouldRecalculateStencil = true; UpdateClipParent(); SetMaterialDirty(); }
        protected override void OnDisable() { base.OnDisable(); m_ShouldRecalculateStencil = true; SetMaterialDirty(); UpdateClipParent(); }
        protected override void OnTransformParentChanged() { base.OnTransformParentChanged(); if (isActiveAndEnabled) { m_ShouldRecalculateStencil = true; UpdateClipParent(); SetMaterialDirty(); } }
        protected override void OnCanvasHierarchyChanged() { base.OnCanvasHierarchyChanged(); if (isActiveAndEnabled) { m_ShouldRecalculateStencil = true; UpdateClipParent(); SetMaterialDirty(); } }

        private void UpdateClipParent()
        {
            RectMask2D newParent = null;
            if (maskable && IsActive())
                for (var t = transform.parent; t != null && newParent == null; t = t.parent)
                {
                    var m = t.GetComponent<RectMask2D>();
                    if (m != null && m.IsActive()) newParent = m;
                }
            if (m_ParentMask != null && m_ParentMask != newParent) { m_ParentMask.RemoveClippable(this); UpdateCull(false); }
            if (newParent != null) newParent.AddClippable(this);
            m_ParentMask = newParent;
        }

        internal static Rect RectInCanvas(RectTransform rt, Canvas c)
        {
            var corners = new Vector3[4];
            rt.GetWorldCorners(corners);
            Vector2 min = new Vector2(float.MaxValue, float.MaxValue), max = new Vector2(float.MinValue, float.MinValue);
            foreach (var w in corners)
            {
                Vector3 p = c != null ? c.transform.InverseTransformPoint(w) : w;
                min = Vector2.Min(min, p); max = Vector2.Max(max, p);
            }
            return new Rect(min.x, min.y, max.x - min.x, max.y - min.y);
        }
    }

    [ExecuteInEditMode]
    public abstract partial class BaseMeshEffect : UIBehaviour, IMeshModifier
    {
        private Graphic m_Graphic;
        protected Graphic graphic { get { return m_Graphic != null ? m_Graphic : (m_Graphic = GetComponent<Graphic>()); } }
        protected override void OnEnable() { base.OnEnable(); if (graphic != null) graphic.SetVerticesDirty(); }
        protected override void OnDisable() { if (graphic != null) graphic.SetVerticesDirty(); base.OnDisable(); }
        protected override void OnDidApplyAnimationProperties() { if (graphic != null) graphic.SetVerticesDirty(); base.OnDidApplyAnimationProperties(); }
        public virtual void ModifyMesh(Mesh mesh)
        {
            using (var vh = new VertexHelper(mesh)) { ModifyMesh(vh); vh.FillMesh(mesh); }
        }
        public abstract void ModifyMesh(VertexHelper vh);
    }

    public partial class Shadow : BaseMeshEffect
    {
        [SerializeField] private Color m_EffectColor = new Color(0f, 0f, 0f, 0.5f);
        [SerializeField] private Vector2 m_EffectDistance = new Vector2(1f, -1f);
        [SerializeField] private bool m_UseGraphicAlpha = true;
        private const float kMaxEffectDistance = 600f;
        protected Shadow() { }

        public Color effectColor { get { return m_EffectColor; } set { m_EffectColor = value; if (graphic != null) graphic.SetVerticesDirty(); } }
        public Vector2 effectDistance
        {
            get { return m_EffectDistance; }
            set
            {
                value.x = Mathf.Clamp(value.x, -kMaxEffectDistance, kMaxEffectDistance);
                value.y = Mathf.Clamp(value.y, -kMaxEffectDistance, kMaxEffectDistance);
                if (m_EffectDistance == value) return;
                m_EffectDistance = value;
                if (graphic != null) graphic.SetVerticesDirty();
            }
        }
        public bool useGraphicAlpha { get { return m_UseGraphicAlpha; } set { m_UseGraphicAlpha = value; if (graphic != null) graphic.SetVerticesDirty(); } }

        /// <summary>Appends a copy of verts[start..end) and turns the originals into the shadow (offset and tinted), so the copy draws on top.</summary>
        protected void ApplyShadowZeroAlloc(List<UIVertex> verts, Color32 color, int start, int end, float x, float y)
        {
            for (int i = start; i < end; ++i)
            {
                var vt = verts[i];
                verts.Add(vt);
                var v = vt.position; v.x += x; v.y += y; vt.position = v;
                var c = color;
                if (m_UseGraphicAlpha) c.a = (byte)(c.a * verts[i].color.a / 255);
                vt.color = c;
                verts[i] = vt;
            }
        }
        protected void ApplyShadow(List<UIVertex> verts, Color32 color, int start, int end, float x, float y)
        {
            if (verts.Capacity < verts.Count + end - start) verts.Capacity = verts.Count + end - start;
            ApplyShadowZeroAlloc(verts, color, start, end, x, y);
        }

        public override void ModifyMesh(VertexHelper vh)
        {
            if (!IsActive()) return;
            var output = new List<UIVertex>();
            vh.GetUIVertexStream(output);
            ApplyShadow(output, effectColor, 0, output.Count, effectDistance.x, effectDistance.y);
            vh.Clear();
            vh.AddUIVertexTriangleStream(output);
        }
    }

    public partial class Outline : Shadow
    {
        protected Outline() { }
        public override void ModifyMesh(VertexHelper vh)
        {
            if (!IsActive()) return;
            var verts = new List<UIVertex>();
            vh.GetUIVertexStream(verts);
            verts.Capacity = Math.Max(verts.Capacity, verts.Count * 5);
            float x = effectDistance.x, y = effectDistance.y;
            int start = 0, end = verts.Count;
            ApplyShadowZeroAlloc(verts, effectColor, start, end, x, y);
            start = end; end = verts.Count;
            ApplyShadowZeroAlloc(verts, effectColor, start, end, x, -y);
            start = end; end = verts.Count;
            ApplyShadowZeroAlloc(verts, effectColor, start, end, -x, y);
            start = end; end = verts.Count;
            ApplyShadowZeroAlloc(verts, effectColor, start, end, -x, -y);
            vh.Clear();
            vh.AddUIVertexTriangleStream(verts);
        }
    }

    [ExecuteInEditMode]
    [RequireComponent(typeof(RectTransform))]
    [DisallowMultipleComponent]
    public partial class Mask : UIBehaviour, ICanvasRaycastFilter, IMaterialModifier
    {
        [SerializeField] private bool m_ShowMaskGraphic = true;
        private Graphic m_Graphic;
        public RectTransform rectTransform { get { return transform as RectTransform; } }
        public Graphic graphic { get { return m_Graphic != null ? m_Graphic : (m_Graphic = GetComponent<Graphic>()); } }
        public bool showMaskGraphic { get { return m_ShowMaskGraphic; } set { if (m_ShowMaskGraphic == value) return; m_ShowMaskGraphic = value; if (graphic != null) graphic.SetMaterialDirty(); } }
        public virtual bool MaskEnabled() { return IsActive() && graphic != null; }
        public virtual bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera)
        {
            return !isActiveAndEnabled || RectTransformUtility.RectangleContainsScreenPoint(rectTransform, sp, eventCamera);
        }
        /// <summary>No stencil is built: the material passes through unchanged.</summary>
        public virtual Material GetModifiedMaterial(Material baseMaterial) { return baseMaterial; }
        protected override void OnEnable() { base.OnEnable(); if (graphic != null) graphic.SetMaterialDirty(); }
        protected override void OnDisable() { base.OnDisable(); if (graphic != null) graphic.SetMaterialDirty(); }
    }

    [ExecuteInEditMode]
    [DisallowMultipleComponent]
    [RequireComponent(typeof(RectTransform))]
    public partial class RectMask2D : UIBehaviour, IClipper, ICanvasRaycastFilter
    {
        private static readonly List<RectMask2D> s_Active = new List<RectMask2D>();
        private readonly HashSet<IClippable> m_ClipTargets = new HashSet<IClippable>();
        private Canvas m_Canvas;
        protected RectMask2D() { }

        public RectTransform rectTransform { get { return transform as RectTransform; } }
        private Canvas Canvas
        {
            get
            {
                if (m_Canvas == null)
                    for (var t = transform; t != null && m_Canvas == null; t = t.parent) m_Canvas = t.GetComponent<Canvas>();
                return m_Canvas;
            }
        }
        /// <summary>This mask's rect in the space of its canvas.</summary>
        public Rect canvasRect { get { return MaskableGraphic.RectInCanvas(rectTransform, Canvas); } }

        public void AddClippable(IClippable clippable) { if (clippable != null) m_ClipTargets.Add(clippable); }
        public void RemoveClippable(IClippable clippable) { if (clippable == null) return; clippable.SetClipRect(new Rect(), false); m_ClipTargets.Remove(clippable); }

        /// <summary>
        /// Uses only this mask's own rect, whereas Unity intersects it with the rects of enclosing
        /// RectMask2Ds, so nested masks here do not narrow each other.
        /// </summary>
        public virtual void PerformClipping()
        {
            var r = canvasRect;
            bool valid = r.width > 0 && r.height > 0;
            foreach (var c in new List<IClippable>(m_ClipTargets))
            {
                if (c as Object == null) { m_ClipTargets.Remove(c); continue; }
                c.SetClipRect(r, valid);
                c.Cull(r, valid);
            }
        }

        internal static void CullAll() { foreach (var m in s_Active.ToArray()) if (m != null) m.PerformClipping(); }

        public virtual bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera)
        {
            return !isActiveAndEnabled || RectTransformUtility.RectangleContainsScreenPoint(rectTransform, sp, eventCamera);
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            s_Active.Add(this);
            foreach (var g in GetComponentsInChildren<MaskableGraphic>()) g.RecalculateClipping();
        }
        protected override void OnDisable()
        {
            base.OnDisable();
            s_Active.Remove(this);
            foreach (var c in new List<IClippable>(m_ClipTargets)) c.RecalculateClipping();
            m_ClipTargets.Clear();
        }
        protected override void OnTransformParentChanged() { base.OnTransformParentChanged(); m_Canvas = null; }
    }
}
