// Stand-in for Unity's Font, CharacterInfo and TextGenerator (engine API): a fixed-advance font (0.5 x size a glyph) and a real line-breaking text layout; renders nothing.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
    public enum HorizontalWrapMode { Wrap = 0, Overflow = 1 }
    public enum VerticalWrapMode { Truncate = 0, Overflow = 1 }

    public partial struct CharacterInfo
    {
        public int index;
        public int size;
        public FontStyle style;
        public int advance { get; set; }
        public int glyphWidth { get; set; }
        public int glyphHeight { get; set; }
        public int bearing { get; set; }
        public int minX { get; set; }
        public int maxX { get; set; }
        public int minY { get; set; }
        public int maxY { get; set; }
    }

    public sealed partial class Font : Object
    {
        public static event Action<Font> textureRebuilt;
        private readonly HashSet<long> m_Requested = new HashSet<long>();
        public Material material;
        public string[] fontNames;
        public int fontSize = 16;
        public bool dynamic = true;
        /// <summary>
        /// Ascent and line height both equal fontSize here. Unity reads them from the font's own
        /// metrics.
        /// </summary>
        public int ascent { get { return fontSize; } }
        public int lineHeight { get { return fontSize; } }

        public Font() { fontNames = new string[0]; }
        public Font(string name) { this.name = name; fontNames = new[] { name }; }

        private static long Key(char c, int size, FontStyle style) { return ((long)c << 32) | ((long)(size & 0xffffff) << 8) | (long)style; }
        private int SizeOrDefault(int size) { return size <= 0 ? fontSize : size; }

        /// <summary>
        /// Every character counts as present in this stub. Unity returns false for characters the
        /// font does not contain.
        /// </summary>
        public bool HasCharacter(char c) { return true; }
        public void RequestCharactersInTexture(string characters) { RequestCharactersInTexture(characters, 0, FontStyle.Normal); }
        public void RequestCharactersInTexture(string characters, int size) { RequestCharactersInTexture(characters, size, FontStyle.Normal); }
        /// <summary>Adds the glyphs to the (virtual) atlas; raises textureRebuilt when any glyph was new.</summary>
        public void RequestCharactersInTexture(string characters, int size, FontStyle style)
        {
            if (string.IsNullOrEmpty(characters)) return;
            size = SizeOrDefault(size);
            bool added = false;
            foreach (var c in characters) added |= m_Requested.Add(Key(c, size, style));
            if (added && textureRebuilt != null) textureRebuilt(this);
        }

        public bool GetCharacterInfo(char ch, out CharacterInfo info) { return GetCharacterInfo(ch, out info, 0, FontStyle.Normal); }
        public bool GetCharacterInfo(char ch, out CharacterInfo info, int size) { return GetCharacterInfo(ch, out info, size, FontStyle.Normal); }
        public bool GetCharacterInfo(char ch, out CharacterInfo info, int size, FontStyle style)
        {
            size = SizeOrDefault(size);
            info = new CharacterInfo();
            if (!m_Requested.Contains(Key(ch, size, style))) return false;
            // The metrics here are synthetic. A size-16 glyph gets advance 8 and an 8 by 16 box
            // starting at the origin, and whitespace gets zero width and height. Unity takes these
            // values from the rasterised font.
            int adv = Mathf.RoundToInt(TextGenerator.Advance(size));
            bool blank = char.IsWhiteSpace(ch);
            info.index = ch; info.size = size; info.style = style; info.advance = adv;
            info.glyphWidth = blank ? 0 : adv; info.glyphHeight = blank ? 0 : size;
            info.minX = 0; info.maxX = info.glyphWidth; info.minY = 0; info.maxY = info.glyphHeight;
            return true;
        }
    }

    public partial struct TextGenerationSettings
    {
        public Font font;
        public Color color;
        public int fontSize;
        public float lineSpacing;
        public bool richText;
        public float scaleFactor;
        public FontStyle fontStyle;
        public TextAnchor textAnchor;
        public bool alignByGeometry;
        public bool resizeTextForBestFit;
        public int resizeTextMinSize;
        public int resizeTextMaxSize;
        public bool updateBounds;
        public VerticalWrapMode verticalOverflow;
        public HorizontalWrapMode horizontalOverflow;
        public Vector2 generationExtents;
        public Vector2 pivot;
        public bool generateOutOfBounds;
    }

    public partial struct UICharInfo { public Vector2 cursorPos; public float charWidth; }
    public partial struct UILineInfo { public int startCharIdx; public int height; public float topY; public float leading; }

    /// <summary>
    /// Lays text out with a fixed advance of 0.5 x size a glyph (rich-text tags removed when settings.richText, honouring size and color).
    /// Every laid-out character (spaces and line breaks included) gives one quad of 4 vertices (top-left, top-right, bottom-right,
    /// bottom-left); whitespace quads are collapsed to one point. A collapsed end-of-text quad always follows, as Unity's did.
    /// Positions are in generation space: local units x settings.scaleFactor, relative to the rect pivot.
    /// </summary>
    public sealed partial class TextGenerator
    {
        private struct Glyph { public char c; public float size; public Color32 color; }
        private struct Line { public int start, end; public float width, height, maxSize; }

        private readonly List<UIVertex> m_Verts = new List<UIVertex>();
        private readonly List<UICharInfo> m_Chars = new List<UICharInfo>();
        private readonly List<UILineInfo> m_Lines = new List<UILineInfo>();
        private Rect m_Extents;
        private int m_VisibleCount;

        public TextGenerator() { }
        /// <summary>
        /// The capacity argument is ignored here, unlike Unity, which presizes its buffers from it.
        /// </summary>
        public TextGenerator(int initialCapacity) { }

        public IList<UIVertex> verts { get { return m_Verts; } }
        public IList<UICharInfo> characters { get { return m_Chars; } }
        public IList<UILineInfo> lines { get { return m_Lines; } }
        public int vertexCount { get { return m_Verts.Count; } }
        public int characterCount { get { return m_Chars.Count; } }
        public int characterCountVisible { get { return m_VisibleCount; } }
        public int lineCount { get { return m_Lines.Count; } }
        public Rect rectExtents { get { return m_Extents; } }
        public int fontSizeUsedForBestFit { get; private set; }

        internal static float Advance(float size) { return 0.5f * size; }

        public void Invalidate() { m_Verts.Clear(); m_Chars.Clear(); m_Lines.Clear(); m_Extents = new Rect(); m_VisibleCount = 0; }
        public void GetVertices(List<UIVertex> vertices) { vertices.Clear(); vertices.AddRange(m_Verts); }
        public void GetCharacters(List<UICharInfo> characters) { characters.Clear(); characters.AddRange(m_Chars); }
        public void GetLines(List<UILineInfo> lines) { lines.Clear(); lines.AddRange(m_Lines); }
        public UIVertex[] GetVerticesArray() { return m_Verts.ToArray(); }
        public UICharInfo[] GetCharactersArray() { return m_Chars.ToArray(); }
        public UILineInfo[] GetLinesArray() { return m_Lines.ToArray(); }

        public bool PopulateWithErrors(string str, TextGenerationSettings settings, GameObject context)
        {
            bool ok = Populate(str, settings);
            if (!ok) Debug.LogErrorFormat(context, "Text generation failed for {0}", context != null ? context.name : "text");
            return ok;
        }

        private static float Scale(TextGenerationSettings s) { return s.scaleFactor > 0f ? s.scaleFactor : 1f; }
        private static int BaseSize(TextGenerationSettings s) { return s.fontSize > 0 ? s.fontSize : (s.font != null ? s.font.fontSize : 14); }

        public float GetPreferredWidth(string str, TextGenerationSettings settings)
        {
            settings.horizontalOverflow = HorizontalWrapMode.Overflow;
            settings.resizeTextForBestFit = false;
            float w = 0f;
            foreach (var l in Layout(Parse(str, settings, BaseSize(settings)), float.MaxValue, settings.lineSpacing, BaseSize(settings) * Scale(settings))) w = Mathf.Max(w, l.width);
            return w;
        }

        public float GetPreferredHeight(string str, TextGenerationSettings settings)
        {
            settings.resizeTextForBestFit = false;
            float h = 0f;
            foreach (var l in Layout(Parse(str, settings, BaseSize(settings)), WrapWidth(settings), settings.lineSpacing, BaseSize(settings) * Scale(settings))) h += l.height;
            return h;
        }

        private static float WrapWidth(TextGenerationSettings s)
        {
            return s.horizontalOverflow == HorizontalWrapMode.Wrap && s.generationExtents.x > 0f ? s.generationExtents.x * Scale(s) : float.MaxValue;
        }

        public bool Populate(string str, TextGenerationSettings settings)
        {
            Invalidate();
            float scale = Scale(settings);
            float boxW = settings.generationExtents.x * scale, boxH = settings.generationExtents.y * scale;
            float wrap = WrapWidth(settings);
            float spacing = settings.lineSpacing == 0f ? 1f : settings.lineSpacing;
            int size = BaseSize(settings);
            List<Glyph> glyphs = Parse(str, settings, size);
            List<Line> lines = Layout(glyphs, wrap, spacing, size * scale);
            if (settings.resizeTextForBestFit)
            {
                for (size = Math.Max(settings.resizeTextMaxSize, settings.resizeTextMinSize); ; size--)
                {
                    glyphs = Parse(str, settings, size);
                    lines = Layout(glyphs, wrap, spacing, size * scale);
                    float h = 0f, w = 0f;
                    foreach (var l in lines) { h += l.height; w = Mathf.Max(w, l.width); }
                    if (size <= settings.resizeTextMinSize || (h <= boxH && (wrap < float.MaxValue || w <= boxW))) break;
                }
            }
            fontSizeUsedForBestFit = size;

            int visibleLines = lines.Count;
            if (settings.verticalOverflow == VerticalWrapMode.Truncate)
            {
                float h = 0f;
                for (visibleLines = 0; visibleLines < lines.Count && h + lines[visibleLines].height <= boxH + 0.001f; visibleLines++) h += lines[visibleLines].height;
            }
            float total = 0f;
            for (int i = 0; i < visibleLines; i++) total += lines[i].height;

            int anchor = (int)settings.textAnchor;
            float left = -settings.pivot.x * boxW, top = (1f - settings.pivot.y) * boxH;
            float y = top - (boxH - total) * (anchor / 3) * 0.5f;
            float xMin = float.MaxValue, yMin = float.MaxValue, xMax = float.MinValue, yMax = float.MinValue;
            Vector2 cursor = new Vector2(left, y);
            for (int li = 0; li < visibleLines; li++)
            {
                var line = lines[li];
                float x = left + (boxW - line.width) * (anchor % 3) * 0.5f;
                m_Lines.Add(new UILineInfo { startCharIdx = m_Chars.Count, height = Mathf.RoundToInt(line.height), topY = y, leading = 0f });
                for (int gi = line.start; gi < line.end; gi++)
                {
                    var g = glyphs[gi];
                    bool blank = char.IsWhiteSpace(g.c);
                    float adv = g.c == '\n' ? 0f : Advance(g.size);
                    float gTop = y - (line.maxSize - g.size);
                    m_Chars.Add(new UICharInfo { cursorPos = new Vector2(x, gTop), charWidth = adv });
                    if (blank) AddQuad(x, gTop, x, gTop, g.color);
                    else
                    {
                        AddQuad(x, gTop, x + adv, gTop - g.size, g.color);
                        xMin = Mathf.Min(xMin, x); xMax = Mathf.Max(xMax, x + adv); yMin = Mathf.Min(yMin, gTop - g.size); yMax = Mathf.Max(yMax, gTop);
                    }
                    m_VisibleCount++;
                    x += adv;
                }
                cursor = new Vector2(x, y);
                y -= line.height;
            }
            m_Chars.Add(new UICharInfo { cursorPos = cursor, charWidth = 0f });
            AddQuad(cursor.x, cursor.y, cursor.x, cursor.y, settings.color);
            m_Extents = xMin <= xMax ? new Rect(xMin, yMin, xMax - xMin, yMax - yMin) : new Rect(left, top, 0f, 0f);
            // Populate always returns true here, even with a null font, so PopulateWithErrors
            // never logs. Unity's Populate can fail and return false.
            return true;
        }

        private void AddQuad(float x0, float y0, float x1, float y1, Color32 color)
        {
            var v = UIVertex.simpleVert;
            v.color = color;
            v.position = new Vector3(x0, y0); v.uv0 = new Vector2(0f, 1f); m_Verts.Add(v);
            v.position = new Vector3(x1, y0); v.uv0 = new Vector2(1f, 1f); m_Verts.Add(v);
            v.position = new Vector3(x1, y1); v.uv0 = new Vector2(1f, 0f); m_Verts.Add(v);
            v.position = new Vector3(x0, y1); v.uv0 = new Vector2(0f, 0f); m_Verts.Add(v);
        }

        /// <summary>Splits glyphs into lines: breaks at '\n', and (when wrapping) after the last space that keeps the line within width, or before the glyph that overflows.</summary>
        private static List<Line> Layout(List<Glyph> glyphs, float width, float spacing, float defSize)
        {
            if (spacing == 0f) spacing = 1f;
            var lines = new List<Line>();
            int start = 0;
            while (true)
            {
                int end = start, lastBreak = -1;
                float x = 0f;
                bool newline = false;
                while (end < glyphs.Count)
                {
                    var g = glyphs[end];
                    if (g.c == '\n') { end++; newline = true; break; }
                    float adv = Advance(g.size);
                    if (!char.IsWhiteSpace(g.c) && x + adv > width + 0.001f && end > start)
                    {
                        if (lastBreak > start) end = lastBreak;
                        break;
                    }
                    x += adv;
                    end++;
                    if (g.c == ' ') lastBreak = end;
                }
                lines.Add(Measure(glyphs, start, end, spacing, defSize));
                start = end;
                if (start >= glyphs.Count && !newline) break;
                if (start >= glyphs.Count && newline) { lines.Add(Measure(glyphs, start, start, spacing, glyphs[start - 1].size)); break; }
            }
            return lines;
        }

        private static Line Measure(List<Glyph> glyphs, int start, int end, float spacing, float defSize)
        {
            var line = new Line { start = start, end = end, maxSize = end > start ? 0f : defSize };
            float x = 0f;
            for (int i = start; i < end; i++)
            {
                var g = glyphs[i];
                line.maxSize = Mathf.Max(line.maxSize, g.size);
                if (g.c == '\n') continue;
                x += Advance(g.size);
                if (!char.IsWhiteSpace(g.c)) line.width = x;
            }
            line.height = line.maxSize * spacing;
            return line;
        }

        private static List<Glyph> Parse(string str, TextGenerationSettings s, int baseSize)
        {
            var list = new List<Glyph>();
            if (string.IsNullOrEmpty(str)) return list;
            float scale = Scale(s);
            var sizes = new Stack<float>();
            var colors = new Stack<Color32>();
            sizes.Push(baseSize * scale);
            colors.Push(s.color);
            for (int i = 0; i < str.Length; i++)
            {
                char c = str[i];
                if (c == '\r') continue;
                if (c == '<' && s.richText)
                {
                    int close = str.IndexOf('>', i + 1);
                    if (close > i && ApplyTag(str.Substring(i + 1, close - i - 1), sizes, colors, scale)) { i = close; continue; }
                }
                // Glyphs keep only character, size and colour. settings.fontStyle and the font's
                // real metrics are never consulted, so bold or italic text lays out exactly like
                // normal text, unlike Unity.
                list.Add(new Glyph { c = c, size = sizes.Peek(), color = colors.Peek() });
            }
            return list;
        }

        private static bool ApplyTag(string tag, Stack<float> sizes, Stack<Color32> colors, float scale)
        {
            bool end = tag.StartsWith("/");
            string name = (end ? tag.Substring(1) : tag).Split('=', ' ')[0].ToLowerInvariant();
            string value = tag.IndexOf('=') >= 0 ? tag.Substring(tag.IndexOf('=') + 1).Trim('"', '\'', ' ') : null;
            switch (name)
            {
                // These tags are stripped without effect, so b and i change no style here, whereas
                // Unity draws the enclosed text bold or italic.
                case "b": case "i": case "material": return true;
                // An opening quad tag is removed and adds no glyph, whereas Unity puts a
                // placeholder quad in its place. A closing quad tag stays in the text as literal
                // characters here.
                case "quad": return !end;
                case "size":
                    float sz;
                    if (end) { if (sizes.Count > 1) sizes.Pop(); return true; }
                    if (value == null || !float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out sz)) return false;
                    sizes.Push(sz * scale);
                    return true;
                case "color":
                    if (end) { if (colors.Count > 1) colors.Pop(); return true; }
                    Color32 col;
                    if (value == null || !ParseColor(value, out col)) return false;
                    colors.Push(col);
                    return true;
            }
            return false;
        }

        private static bool ParseColor(string v, out Color32 c)
        {
            c = new Color32(255, 255, 255, 255);
            // Only six colour names are known here. Unity's rich text accepts more names, and this
            // stub leaves any other name in the text as a literal tag.
            switch (v.ToLowerInvariant())
            {
                case "white": return true;
                case "black": c = new Color32(0, 0, 0, 255); return true;
                case "red": c = new Color32(255, 0, 0, 255); return true;
                case "green": c = new Color32(0, 128, 0, 255); return true;
                case "blue": c = new Color32(0, 0, 255, 255); return true;
                case "yellow": c = new Color32(255, 255, 0, 255); return true;
            }
            if (!v.StartsWith("#") || (v.Length != 7 && v.Length != 9)) return false;
            uint n;
            if (!uint.TryParse(v.Substring(1), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out n)) return false;
            if (v.Length == 7) n = (n << 8) | 0xff;
            c = new Color32((byte)(n >> 24), (byte)(n >> 16), (byte)(n >> 8), (byte)n);
            return true;
        }
    }
}
