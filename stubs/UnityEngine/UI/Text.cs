// Stand-in for uGUI's Text, Image and RawImage (UnityEngine.UI): keep their settings and build their vertex data; render nothing.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
    [RequireComponent(typeof(CanvasRenderer))]
    public partial class Text : MaskableGraphic, ILayoutElement
    {
        [SerializeField] private Font m_Font;
        [SerializeField] private int m_FontSize = 14;
        [SerializeField] private FontStyle m_FontStyle = FontStyle.Normal;
        [SerializeField] private bool m_BestFit;
        [SerializeField] private int m_MinSize = 10;
        [SerializeField] private int m_MaxSize = 40;
        [SerializeField] private TextAnchor m_Alignment = TextAnchor.UpperLeft;
        [SerializeField] private bool m_AlignByGeometry;
        [SerializeField] private bool m_RichText = true;
        [SerializeField] private HorizontalWrapMode m_HorizontalOverflow = HorizontalWrapMode.Wrap;
        [SerializeField] private VerticalWrapMode m_VerticalOverflow = VerticalWrapMode.Truncate;
        [SerializeField] private float m_LineSpacing = 1f;
        [SerializeField] protected string m_Text = string.Empty;
        private TextGenerator m_TextCache, m_TextCacheForLayout;
        protected bool m_DisableFontTextureRebuiltCallback;
        private readonly UIVertex[] m_TempVerts = new UIVertex[4];

        protected Text() { }

        public TextGenerator cachedTextGenerator { get { return m_TextCache ?? (m_TextCache = new TextGenerator()); } }
        public TextGenerator cachedTextGeneratorForLayout { get { return m_TextCacheForLayout ?? (m_TextCacheForLayout = new TextGenerator()); } }

        public override Texture mainTexture
        {
            get
            {
                if (font != null && font.material != null && font.material.mainTexture != null) return font.material.mainTexture;
                return m_Material != null ? m_Material.mainTexture : base.mainTexture;
            }
        }

        public void FontTextureChanged()
        {
            if (this == null || m_DisableFontTextureRebuiltCallback) return;
            cachedTextGenerator.Invalidate();
            if (!IsActive()) return;
            if (CanvasUpdateRegistry.IsRebuildingGraphics() || CanvasUpdateRegistry.IsRebuildingLayout()) UpdateGeometry();
            else SetAllDirty();
        }

        public Font font
        {
            get { return m_Font; }
            set
            {
                if (m_Font == value) return;
                FontUpdateTracker.UntrackText(this);
                m_Font = value;
                if (isActiveAndEnabled) FontUpdateTracker.TrackText(this);
                SetAllDirty();
            }
        }

        public virtual string text
        {
            get { return m_Text; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    if (string.IsNullOrEmpty(m_Text)) return;
                    m_Text = "";
                    SetVerticesDirty();
                }
                else if (m_Text != value)
                {
                    m_Text = value;
                    SetVerticesDirty();
                    SetLayoutDirty();
                }
            }
        }

        private void Changed<T>(ref T field, T value)
        {
            if (EqualityComparer<T>.Default.Equals(field, value)) return;
            field = value;
            SetVerticesDirty();
            SetLayoutDirty();
        }
        public bool supportRichText { get { return m_RichText; } set { Changed(ref m_RichText, value); } }
        public bool resizeTextForBestFit { get { return m_BestFit; } set { Changed(ref m_BestFit, value); } }
        public int resizeTextMinSize { get { return m_MinSize; } set { Changed(ref m_MinSize, value); } }
        public int resizeTextMaxSize { get { return m_MaxSize; } set { Changed(ref m_MaxSize, value); } }
        public TextAnchor alignment { get { return m_Alignment; } set { Changed(ref m_Alignment, value); } }
        public bool alignByGeometry { get { return m_AlignByGeometry; } set { Changed(ref m_AlignByGeometry, value); } }
        public int fontSize { get { return m_FontSize; } set { Changed(ref m_FontSize, value); } }
        public HorizontalWrapMode horizontalOverflow { get { return m_HorizontalOverflow; } set { Changed(ref m_HorizontalOverflow, value); } }
        public VerticalWrapMode verticalOverflow { get { return m_VerticalOverflow; } set { Changed(ref m_VerticalOverflow, value); } }
        public float lineSpacing { get { return m_LineSpacing; } set { Changed(ref m_LineSpacing, value); } }
        public FontStyle fontStyle { get { return m_FontStyle; } set { Changed(ref m_FontStyle, value); } }

        public float pixelsPerUnit
        {
            get
            {
                var c = canvas;
                if (c == null) return 1f;
                if (font == null || font.dynamic) return c.scaleFactor;
                if (m_FontSize <= 0 || font.fontSize <= 0) return 1f;
                return font.fontSize / (float)m_FontSize;
            }
        }

        protected override void OnEnable() { base.OnEnable(); cachedTextGenerator.Invalidate(); FontUpdateTracker.TrackText(this); }
        protected override void OnDisable() { FontUpdateTracker.UntrackText(this); base.OnDisable(); }
        protected override void UpdateGeometry() { if (font != null) base.UpdateGeometry(); }

        public TextGenerationSettings GetGenerationSettings(Vector2 extents)
        {
            var s = new TextGenerationSettings { generationExtents = extents };
            if (font != null && font.dynamic) { s.fontSize = m_FontSize; s.resizeTextMinSize = m_MinSize; s.resizeTextMaxSize = m_MaxSize; }
            s.textAnchor = m_Alignment;
            s.alignByGeometry = m_AlignByGeometry;
            s.scaleFactor = pixelsPerUnit;
            s.color = color;
            s.font = font;
            s.pivot = rectTransform.pivot;
            s.richText = m_RichText;
            s.lineSpacing = m_LineSpacing;
            s.fontStyle = m_FontStyle;
            s.resizeTextForBestFit = m_BestFit;
            s.updateBounds = false;
            s.horizontalOverflow = m_HorizontalOverflow;
            s.verticalOverflow = m_VerticalOverflow;
            return s;
        }

        public static Vector2 GetTextAnchorPivot(TextAnchor anchor)
        {
            int a = (int)anchor;
            return new Vector2((a % 3) * 0.5f, 1f - (a / 3) * 0.5f);
        }

        /// <summary>Copies the generator's glyph quads (the trailing end-of-text quad dropped), scaled to local units and pixel-snapped as one block.</summary>
        protected override void OnPopulateMesh(VertexHelper toFill)
        {
            if (font == null) return;
            m_DisableFontTextureRebuiltCallback = true;
            var settings = GetGenerationSettings(rectTransform.rect.size);
            cachedTextGenerator.PopulateWithErrors(text, settings, gameObject);
            IList<UIVertex> verts = cachedTextGenerator.verts;
            float unitsPerPixel = 1f / pixelsPerUnit;
            int vertCount = verts.Count - 4;
            toFill.Clear();
            if (vertCount <= 0) { m_DisableFontTextureRebuiltCallback = false; return; }
            Vector2 offset = new Vector2(verts[0].position.x, verts[0].position.y) * unitsPerPixel;
            offset = PixelAdjustPoint(offset) - offset;
            for (int i = 0; i < vertCount; ++i)
            {
                int k = i & 3;
                m_TempVerts[k] = verts[i];
                m_TempVerts[k].position *= unitsPerPixel;
                m_TempVerts[k].position.x += offset.x;
                m_TempVerts[k].position.y += offset.y;
                if (k == 3) toFill.AddUIVertexQuad(m_TempVerts);
            }
            m_DisableFontTextureRebuiltCallback = false;
        }

        public virtual void CalculateLayoutInputHorizontal() { }
        public virtual void CalculateLayoutInputVertical() { }
        public virtual float minWidth { get { return 0f; } }
        public virtual float preferredWidth { get { return cachedTextGeneratorForLayout.GetPreferredWidth(m_Text, GetGenerationSettings(Vector2.zero)) / pixelsPerUnit; } }
        public virtual float flexibleWidth { get { return -1f; } }
        public virtual float minHeight { get { return 0f; } }
        public virtual float preferredHeight
        {
            get { return cachedTextGeneratorForLayout.GetPreferredHeight(m_Text, GetGenerationSettings(new Vector2(GetPixelAdjustedRect().size.x, 0f))) / pixelsPerUnit; }
        }
        public virtual float flexibleHeight { get { return -1f; } }
        public virtual int layoutPriority { get { return 0; } }
        public override string ToString() { return m_Text; }
    }

    public partial class Image : MaskableGraphic, ILayoutElement, ICanvasRaycastFilter
    {
        public enum Type { Simple, Sliced, Tiled, Filled }
        public enum FillMethod { Horizontal, Vertical, Radial90, Radial180, Radial360 }

        [SerializeField] private Sprite m_Sprite;
        [NonSerialized] private Sprite m_OverrideSprite;
        [SerializeField] private Type m_Type = Type.Simple;
        [SerializeField] private bool m_PreserveAspect;
        [SerializeField] private bool m_FillCenter = true;
        [SerializeField] private FillMethod m_FillMethod = FillMethod.Radial360;
        [SerializeField] private float m_FillAmount = 1f;
        [SerializeField] private bool m_FillClockwise = true;
        [SerializeField] private int m_FillOrigin;
        private float m_AlphaHitTestMinimumThreshold;

        protected Image() { }

        public Sprite sprite { get { return m_Sprite; } set { if (m_Sprite == value) return; m_Sprite = value; SetAllDirty(); } }
        public Sprite overrideSprite { get { return activeSprite; } set { if (m_OverrideSprite == value) return; m_OverrideSprite = value; SetAllDirty(); } }
        private Sprite activeSprite { get { return m_OverrideSprite != null ? m_OverrideSprite : m_Sprite; } }
        public Type type { get { return m_Type; } set { if (m_Type == value) return; m_Type = value; SetVerticesDirty(); } }
        public bool preserveAspect { get { return m_PreserveAspect; } set { if (m_PreserveAspect == value) return; m_PreserveAspect = value; SetVerticesDirty(); } }
        public bool fillCenter { get { return m_FillCenter; } set { if (m_FillCenter == value) return; m_FillCenter = value; SetVerticesDirty(); } }
        public FillMethod fillMethod { get { return m_FillMethod; } set { if (m_FillMethod == value) return; m_FillMethod = value; m_FillOrigin = 0; SetVerticesDirty(); } }
        public float fillAmount { get { return m_FillAmount; } set { value = Mathf.Clamp01(value); if (m_FillAmount == value) return; m_FillAmount = value; SetVerticesDirty(); } }
        public bool fillClockwise { get { return m_FillClockwise; } set { if (m_FillClockwise == value) return; m_FillClockwise = value; SetVerticesDirty(); } }
        public int fillOrigin { get { return m_FillOrigin; } set { if (m_FillOrigin == value) return; m_FillOrigin = value; SetVerticesDirty(); } }
        public float alphaHitTestMinimumThreshold { get { return m_AlphaHitTestMinimumThreshold; } set { m_AlphaHitTestMinimumThreshold = value; } }

        public float pixelsPerUnit
        {
            get
            {
                float spritePpu = activeSprite != null ? activeSprite.pixelsPerUnit : 100f;
                float refPpu = canvas != null ? canvas.referencePixelsPerUnit : 100f;
                return spritePpu / refPpu;
            }
        }

        public override Texture mainTexture
        {
            get
            {
                if (activeSprite != null) return activeSprite.texture;
                // With no sprite and no material texture this stub gives null, unlike uGUI's
                // Image, which falls back to the built-in white texture.
                return material != null ? material.mainTexture : null;
            }
        }

        public override void SetNativeSize()
        {
            if (activeSprite == null) return;
            var size = activeSprite.rect.size / pixelsPerUnit;
            rectTransform.anchorMax = rectTransform.anchorMin;
            rectTransform.sizeDelta = size;
            SetAllDirty();
        }

        /// <summary>A quad over the rect (aspect kept when asked); Filled horizontal/vertical types cut it at fillAmount from fillOrigin.</summary>
        protected override void OnPopulateMesh(VertexHelper toFill)
        {
            if (activeSprite == null) { base.OnPopulateMesh(toFill); return; }
            var r = GetPixelAdjustedRect();
            if (m_PreserveAspect && activeSprite.rect.height > 0 && r.height > 0)
            {
                float spriteRatio = activeSprite.rect.width / activeSprite.rect.height, rectRatio = r.width / r.height;
                var pivot = rectTransform.pivot;
                if (spriteRatio > rectRatio) { float h = r.width / spriteRatio; r.y += (r.height - h) * pivot.y; r.height = h; }
                else { float w = r.height * spriteRatio; r.x += (r.width - w) * pivot.x; r.width = w; }
            }
            // UVs here span the whole texture, unlike uGUI, which takes them from the sprite's own
            // rect within its texture, so an atlas-packed sprite shows its whole atlas in this
            // stub.
            Vector4 uv = new Vector4(0f, 0f, 1f, 1f);
            toFill.Clear();
            // Only horizontal and vertical fills are cut in this stub: Sliced and Tiled types and
            // the radial fill methods come out as the plain quad, and fillCenter and fillClockwise
            // are never read, while uGUI builds nine-slice, tiled and radial meshes from them.
            if (m_Type == Type.Filled)
            {
                if (m_FillAmount <= 0.001f) return;
                if (m_FillMethod == FillMethod.Horizontal)
                {
                    float w = r.width * m_FillAmount;
                    if (m_FillOrigin == 1) { r.x += r.width - w; uv.x = 1f - m_FillAmount; } else uv.z = m_FillAmount;
                    r.width = w;
                }
                else if (m_FillMethod == FillMethod.Vertical)
                {
                    float h = r.height * m_FillAmount;
                    if (m_FillOrigin == 1) { r.y += r.height - h; uv.y = 1f - m_FillAmount; } else uv.w = m_FillAmount;
                    r.height = h;
                }
            }
            Color32 c = color;
            toFill.AddVert(new Vector3(r.xMin, r.yMin), c, new Vector2(uv.x, uv.y));
            toFill.AddVert(new Vector3(r.xMin, r.yMax), c, new Vector2(uv.x, uv.w));
            toFill.AddVert(new Vector3(r.xMax, r.yMax), c, new Vector2(uv.z, uv.w));
            toFill.AddVert(new Vector3(r.xMax, r.yMin), c, new Vector2(uv.z, uv.y));
            toFill.AddTriangle(0, 1, 2);
            toFill.AddTriangle(2, 3, 0);
        }

        public virtual void CalculateLayoutInputHorizontal() { }
        public virtual void CalculateLayoutInputVertical() { }
        public virtual float minWidth { get { return 0f; } }
        /// <summary>
        /// Preferred size here is always the sprite rect over pixelsPerUnit, unlike uGUI, which
        /// uses the sprite's border-based minimum size for Sliced and Tiled types.
        /// </summary>
        public virtual float preferredWidth { get { return activeSprite == null ? 0f : activeSprite.rect.width / pixelsPerUnit; } }
        public virtual float flexibleWidth { get { return -1f; } }
        public virtual float minHeight { get { return 0f; } }
        public virtual float preferredHeight { get { return activeSprite == null ? 0f : activeSprite.rect.height / pixelsPerUnit; } }
        public virtual float flexibleHeight { get { return -1f; } }
        public virtual int layoutPriority { get { return 0; } }

        /// <summary>No pixel read-back: any threshold in (0, 1] accepts the whole rect, above 1 rejects it.</summary>
        public virtual bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera) { return m_AlphaHitTestMinimumThreshold <= 1f; }
    }

    public partial class RawImage : MaskableGraphic
    {
        [SerializeField] private Texture m_Texture;
        [SerializeField] private Rect m_UVRect = new Rect(0f, 0f, 1f, 1f);
        protected RawImage() { }

        public override Texture mainTexture
        {
            // Returns null when neither a texture nor a material texture is set, unlike uGUI's
            // RawImage, which falls back to the white texture; here SetNativeSize then does
            // nothing.
            get { return m_Texture != null ? m_Texture : (material != null ? material.mainTexture : null); }
        }
        public Texture texture
        {
            get { return m_Texture; }
            set { if (m_Texture == value) return; m_Texture = value; SetVerticesDirty(); SetMaterialDirty(); }
        }
        public Rect uvRect { get { return m_UVRect; } set { if (m_UVRect == value) return; m_UVRect = value; SetVerticesDirty(); } }

        public override void SetNativeSize()
        {
            var tex = mainTexture;
            if (tex == null) return;
            rectTransform.anchorMax = rectTransform.anchorMin;
            rectTransform.sizeDelta = new Vector2(Mathf.RoundToInt(tex.width * uvRect.width), Mathf.RoundToInt(tex.height * uvRect.height));
        }

        protected override void OnPopulateMesh(VertexHelper vh)
        {
            vh.Clear();
            // Because of the null fallback above, a RawImage with no texture draws nothing in this
            // stub, where uGUI draws a white-textured quad tinted by color.
            if (mainTexture == null) return;
            var r = GetPixelAdjustedRect();
            Color32 c = color;
            var u = m_UVRect;
            vh.AddVert(new Vector3(r.xMin, r.yMin), c, new Vector2(u.xMin, u.yMin));
            vh.AddVert(new Vector3(r.xMin, r.yMax), c, new Vector2(u.xMin, u.yMax));
            vh.AddVert(new Vector3(r.xMax, r.yMax), c, new Vector2(u.xMax, u.yMax));
            vh.AddVert(new Vector3(r.xMax, r.yMin), c, new Vector2(u.xMax, u.yMin));
            vh.AddTriangle(0, 1, 2);
            vh.AddTriangle(2, 3, 0);
        }
    }
}
