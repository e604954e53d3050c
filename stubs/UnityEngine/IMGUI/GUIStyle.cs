// Stand-in for Unity's GUIStyle, GUIStyleState and GUIContent (engine API): keep the style data; sizes come from a plain text metric (0.6 * fontSize per char).
using System;
using System.Text.RegularExpressions;

namespace UnityEngine
{
    public partial class GUIContent
    {
        public static GUIContent none = new GUIContent("");

        public GUIContent() { }
        public GUIContent(string text) { this.text = text; }
        public GUIContent(string text, string tooltip) { this.text = text; this.tooltip = tooltip; }
        public GUIContent(Texture image) { this.image = image; }
        public GUIContent(string text, Texture image) { this.text = text; this.image = image; }
        public GUIContent(GUIContent src) { text = src.text; image = src.image; tooltip = src.tooltip; }

        public string text { get; set; } = "";
        public Texture image { get; set; }
        public string tooltip { get; set; } = "";
    }

    public partial class GUIStyleState
    {
        public Texture2D background { get; set; }
        public Color textColor { get; set; }
        internal GUIStyleState Copy() { return new GUIStyleState { background = background, textColor = textColor }; }
    }

    public partial class GUIStyle
    {
        static GUIStyle s_None;
        static readonly Regex s_Tags = new Regex("</?(b|i|size|color|material|quad)(=[^>]*)?>");

        public GUIStyle() { }
        public GUIStyle(GUIStyle other)
        {
            name = other.name; font = other.font; fontSize = other.fontSize; fontStyle = other.fontStyle; alignment = other.alignment;
            wordWrap = other.wordWrap; richText = other.richText; clipping = other.clipping; imagePosition = other.imagePosition; contentOffset = other.contentOffset;
            fixedWidth = other.fixedWidth; fixedHeight = other.fixedHeight; stretchWidth = other.stretchWidth; stretchHeight = other.stretchHeight;
            normal = other.normal.Copy(); hover = other.hover.Copy(); active = other.active.Copy(); focused = other.focused.Copy();
            onNormal = other.onNormal.Copy(); onHover = other.onHover.Copy(); onActive = other.onActive.Copy(); onFocused = other.onFocused.Copy();
            border = Copy(other.border); margin = Copy(other.margin); padding = Copy(other.padding); overflow = Copy(other.overflow);
        }

        public static GUIStyle none { get { return s_None ?? (s_None = new GUIStyle { name = "none" }); } }
        public static implicit operator GUIStyle(string str) { return GUI.skin.GetStyle(str); }

        public string name { get; set; } = "";
        public GUIStyleState normal { get; set; } = new GUIStyleState();
        public GUIStyleState hover { get; set; } = new GUIStyleState();
        public GUIStyleState active { get; set; } = new GUIStyleState();
        public GUIStyleState focused { get; set; } = new GUIStyleState();
        public GUIStyleState onNormal { get; set; } = new GUIStyleState();
        public GUIStyleState onHover { get; set; } = new GUIStyleState();
        public GUIStyleState onActive { get; set; } = new GUIStyleState();
        public GUIStyleState onFocused { get; set; } = new GUIStyleState();
        public RectOffset border { get; set; } = new RectOffset();
        public RectOffset margin { get; set; } = new RectOffset();
        public RectOffset padding { get; set; } = new RectOffset();
        public RectOffset overflow { get; set; } = new RectOffset();
        public Font font { get; set; }
        public int fontSize { get; set; }
        public FontStyle fontStyle { get; set; }
        public TextAnchor alignment { get; set; }
        public bool wordWrap { get; set; }
        public bool richText { get; set; } = true;
        public TextClipping clipping { get; set; }
        public ImagePosition imagePosition { get; set; }
        public Vector2 contentOffset { get; set; }
        public float fixedWidth { get; set; }
        public float fixedHeight { get; set; }
        public bool stretchWidth { get; set; } = true;
        public bool stretchHeight { get; set; }
        /// <summary>
        /// Unity reads the line height from the font; here it is the character size times 1.2,
        /// rounded, so the default size of 13 gives 15.6, rounded to 16.
        /// </summary>
        public float lineHeight { get { return (float)Math.Round(CharSize * 1.2f); } }

        /// <summary>
        /// A fontSize of 0 is measured as 13 here, whereas Unity uses the font's own default size.
        /// </summary>
        int CharSize { get { return fontSize > 0 ? fontSize : 13; } }

        public Vector2 CalcSize(GUIContent content)
        {
            float w = 0, h = 0;
            if (content != null && imagePosition != ImagePosition.ImageOnly)
            {
                string[] lines = Plain(content.text).Split('\n');
                foreach (string l in lines) w = Math.Max(w, l.Length * 0.6f * CharSize);
                h = lines.Length * lineHeight;
            }
            Texture img = content == null || imagePosition == ImagePosition.TextOnly ? null : content.image;
            if ((object)img != null)
            {
                if (imagePosition == ImagePosition.ImageAbove) { w = Math.Max(w, img.width); h += img.height; }
                else { w += img.width; h = Math.Max(h, img.height); }
            }
            return new Vector2(fixedWidth > 0 ? fixedWidth : w + padding.horizontal, fixedHeight > 0 ? fixedHeight : h + padding.vertical);
        }

        public float CalcHeight(GUIContent content, float width)
        {
            if (fixedHeight > 0 || !wordWrap || content == null) return CalcSize(content).y;
            // Unity wraps at word breaks using the font's glyph widths; here each line is cut into
            // equal runs of characters. For example, with width 100, no padding and fontSize 10, a
            // character is 6 wide, so a run holds 16 characters, a 40-character line takes 3
            // lines, and the height is 3 × 12 = 36.
            int perLine = Math.Max(1, (int)((width - padding.horizontal) / (0.6f * CharSize)));
            int lines = 0;
            foreach (string l in Plain(content.text).Split('\n')) lines += Math.Max(1, (l.Length + perLine - 1) / perLine);
            return lines * lineHeight + padding.vertical;
        }

        internal string Plain(string text) { return text == null ? "" : richText ? s_Tags.Replace(text, "") : text; }
        internal static string StripTags(string text) { return text == null ? null : s_Tags.Replace(text, ""); }
        static RectOffset Copy(RectOffset o) { return o == null ? null : new RectOffset(o.left, o.right, o.top, o.bottom); }
    }
}
