// Stand-in for Unity's GUILayout, GUILayoutOption and GUILayoutUtility (engine API): the GUI controls on plain stacked rects (no real layout engine).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed partial class GUILayoutOption
    {
        // Even values size the width, odd ones the height; value / 2 is fixed, min, max, stretch.
        internal enum Type { fixedWidth, fixedHeight, minWidth, minHeight, maxWidth, maxHeight, stretchWidth, stretchHeight }
        internal readonly Type type;
        internal readonly float value;
        internal GUILayoutOption(Type type, float value) { this.type = type; this.value = value; }
    }

    public partial class GUILayoutUtility
    {
        public static Rect GetRect(float width, float height) { return GUILayout.Next(new Vector2(width, height), false, null); }
        public static Rect GetRect(float width, float height, params GUILayoutOption[] options) { return GUILayout.Next(new Vector2(width, height), false, options); }
        public static Rect GetRect(GUIContent content, GUIStyle style) { return GUILayout.Place(content, style, null); }
        public static Rect GetRect(GUIContent content, GUIStyle style, params GUILayoutOption[] options) { return GUILayout.Place(content, style, options); }
        public static Rect GetLastRect() { return GUILayout.s_LastRect; }
    }

    public partial class GUILayout
    {
        sealed class Group { public bool Horizontal, Root; public float X, Y, Width, Pos, Extent, FixedWidth = -1, FixedHeight = -1; }

        /// <summary>
        /// A fixed two-pixel gap separates controls here, where Unity spaces them by their styles'
        /// margins.
        /// </summary>
        const float Gap = 2f;
        static readonly List<Group> s_Groups = new List<Group>();
        static readonly Stack<int> s_Areas = new Stack<int>();
        internal static Rect s_LastRect;

        internal static void BeginFrame() { s_Groups.Clear(); s_Areas.Clear(); s_LastRect = new Rect(); }

        internal static int PushRoot(float x, float y, float width, float height)
        {
            s_Groups.Add(new Group { Root = true, X = x, Y = y, Width = width, FixedHeight = height });
            return s_Groups.Count - 1;
        }

        internal static void PopRoot(int index) { if (index >= 0 && index < s_Groups.Count) s_Groups.RemoveRange(index, s_Groups.Count - index); }

        static Group Top
        {
            get
            {
                if (s_Groups.Count == 0) PushRoot(0, 0, Screen.width, -1);
                return s_Groups[s_Groups.Count - 1];
            }
        }

        internal static Rect Place(GUIContent content, GUIStyle style, GUILayoutOption[] options)
        {
            style = style ?? GUIStyle.none;
            return Next(style.CalcSize(content), style.stretchWidth, options);
        }

        // Stacks the next rect in the current group: down in vertical groups, right in horizontal ones.
        internal static Rect Next(Vector2 size, bool stretchWidth, GUILayoutOption[] options)
        {
            // Each rect is fixed in one pass as soon as it is asked for, so no size depends on
            // controls that come later. Unity measures every control in a Layout event before it
            // places them.
            Group g = Top;
            float room = g.Horizontal ? Math.Max(0f, g.Width - g.Pos) : g.Width;
            float w = Fit(size.x, stretchWidth && !g.Horizontal, room, options, 0), h = Fit(size.y, false, 0f, options, 1);
            var r = g.Horizontal ? new Rect(g.X + g.Pos, g.Y, w, h) : new Rect(g.X, g.Y + g.Pos, w, h);
            Advance(g, w, h);
            return s_LastRect = r;
        }

        static float Fit(float v, bool stretch, float room, GUILayoutOption[] options, int axis)
        {
            float min = 0f, max = float.MaxValue;
            bool fix = false;
            if (options != null)
                foreach (GUILayoutOption o in options)
                {
                    if (o == null || (int)o.type % 2 != axis) continue;
                    switch ((int)o.type / 2)
                    {
                        case 0: v = o.value; fix = true; break;
                        case 1: min = o.value; break;
                        case 2: max = o.value; break;
                        default: stretch = o.value != 0f; break;
                    }
                }
            // In a horizontal group, the first control asked to expand takes all the remaining
            // width, where Unity shares that room among expanding controls. Height is never
            // stretched, so ExpandHeight has no effect here.
            if (stretch && !fix && axis == 0) v = Math.Max(v, room);
            return Math.Max(min, Math.Min(max, v));
        }

        static float Fixed(GUILayoutOption[] options, GUILayoutOption.Type type)
        {
            if (options != null) foreach (GUILayoutOption o in options) if (o != null && o.type == type) return o.value;
            return -1f;
        }

        static void Advance(Group g, float w, float h)
        {
            if (g.Horizontal) { g.Pos += w + Gap; g.Extent = Math.Max(g.Extent, h); }
            else { g.Pos += h + Gap; g.Extent = Math.Max(g.Extent, w); }
        }

        static void BeginGroup(bool horizontal, GUILayoutOption[] options)
        {
            Group p = Top;
            float room = p.Horizontal ? Math.Max(0f, p.Width - p.Pos) : p.Width;
            s_Groups.Add(new Group
            {
                Horizontal = horizontal, X = p.Horizontal ? p.X + p.Pos : p.X, Y = p.Horizontal ? p.Y : p.Y + p.Pos, Width = Fit(room, false, room, options, 0),
                FixedWidth = Fixed(options, GUILayoutOption.Type.fixedWidth), FixedHeight = Fixed(options, GUILayoutOption.Type.fixedHeight)
            });
        }

        static void EndGroup()
        {
            Group g = Top;
            // Ending a group with none open returns silently here, where Unity reports an error
            // for an unmatched End call.
            if (g.Root) return;
            s_Groups.RemoveAt(s_Groups.Count - 1);
            float used = Math.Max(0f, g.Pos - Gap);
            float w = g.FixedWidth >= 0 ? g.FixedWidth : g.Horizontal ? used : g.Extent;
            float h = g.FixedHeight >= 0 ? g.FixedHeight : g.Horizontal ? g.Extent : used;
            s_LastRect = new Rect(g.X, g.Y, w, h);
            Advance(Top, w, h);
        }

        public static GUILayoutOption Width(float width) { return new GUILayoutOption(GUILayoutOption.Type.fixedWidth, width); }
        public static GUILayoutOption Height(float height) { return new GUILayoutOption(GUILayoutOption.Type.fixedHeight, height); }
        public static GUILayoutOption MinWidth(float minWidth) { return new GUILayoutOption(GUILayoutOption.Type.minWidth, minWidth); }
        public static GUILayoutOption MaxWidth(float maxWidth) { return new GUILayoutOption(GUILayoutOption.Type.maxWidth, maxWidth); }
        public static GUILayoutOption MinHeight(float minHeight) { return new GUILayoutOption(GUILayoutOption.Type.minHeight, minHeight); }
        public static GUILayoutOption MaxHeight(float maxHeight) { return new GUILayoutOption(GUILayoutOption.Type.maxHeight, maxHeight); }
        public static GUILayoutOption ExpandWidth(bool expand) { return new GUILayoutOption(GUILayoutOption.Type.stretchWidth, expand ? 1f : 0f); }
        public static GUILayoutOption ExpandHeight(bool expand) { return new GUILayoutOption(GUILayoutOption.Type.stretchHeight, expand ? 1f : 0f); }

        public static void BeginHorizontal(params GUILayoutOption[] options) { BeginGroup(true, options); }
        /// <summary>
        /// The style is ignored, so no background is drawn for the group as Unity draws it.
        /// BeginVertical with a style does the same.
        /// </summary>
        public static void BeginHorizontal(GUIStyle style, params GUILayoutOption[] options) { BeginGroup(true, options); }
        public static void EndHorizontal() { EndGroup(); }
        public static void BeginVertical(params GUILayoutOption[] options) { BeginGroup(false, options); }
        public static void BeginVertical(GUIStyle style, params GUILayoutOption[] options) { BeginGroup(false, options); }
        public static void EndVertical() { EndGroup(); }
        /// <summary>
        /// Nothing scrolls here: content stacks as in a vertical group, with no clipping or
        /// scrollbars, and the position comes back unchanged. Unity clips to the view and returns
        /// the position the user scrolled to.
        /// </summary>
        public static Vector2 BeginScrollView(Vector2 scrollPosition, params GUILayoutOption[] options) { BeginGroup(false, options); return scrollPosition; }
        /// <summary>
        /// Both always-show flags are ignored here.
        /// </summary>
        public static Vector2 BeginScrollView(Vector2 scrollPosition, bool alwaysShowHorizontal, bool alwaysShowVertical, params GUILayoutOption[] options) { return BeginScrollView(scrollPosition, options); }
        public static void EndScrollView() { EndGroup(); }

        public static void BeginArea(Rect screenRect)
        {
            GUI.PushClip(screenRect.position);
            s_Areas.Push(PushRoot(0, 0, screenRect.width, screenRect.height));
        }

        public static void EndArea()
        {
            // EndArea with no open area does nothing here, where Unity reports an error.
            if (s_Areas.Count == 0) return;
            PopRoot(s_Areas.Pop());
            GUI.PopClip();
        }

        public static void Space(float pixels) { Top.Pos += pixels; }
        // Nothing is laid out after the fact, so flexible space takes no room.
        public static void FlexibleSpace() { }

        public static void Label(string text, params GUILayoutOption[] options) { Label(GUI.C(text), GUI.skin.label, options); }
        public static void Label(GUIContent content, params GUILayoutOption[] options) { Label(content, GUI.skin.label, options); }
        public static void Label(string text, GUIStyle style, params GUILayoutOption[] options) { Label(GUI.C(text), style, options); }
        public static void Label(GUIContent content, GUIStyle style, params GUILayoutOption[] options) { GUI.Label(Place(content, style, options), content, style); }

        public static void Box(string text, params GUILayoutOption[] options) { Box(GUI.C(text), GUI.skin.box, options); }
        public static void Box(GUIContent content, params GUILayoutOption[] options) { Box(content, GUI.skin.box, options); }
        public static void Box(string text, GUIStyle style, params GUILayoutOption[] options) { Box(GUI.C(text), style, options); }
        public static void Box(GUIContent content, GUIStyle style, params GUILayoutOption[] options) { GUI.Box(Place(content, style, options), content, style); }

        public static bool Button(string text, params GUILayoutOption[] options) { return Button(GUI.C(text), GUI.skin.button, options); }
        public static bool Button(GUIContent content, params GUILayoutOption[] options) { return Button(content, GUI.skin.button, options); }
        public static bool Button(string text, GUIStyle style, params GUILayoutOption[] options) { return Button(GUI.C(text), style, options); }
        public static bool Button(GUIContent content, GUIStyle style, params GUILayoutOption[] options) { return GUI.DoButton(Place(content, style, options), content, "Button"); }
        public static bool RepeatButton(string text, params GUILayoutOption[] options) { return RepeatButton(GUI.C(text), GUI.skin.button, options); }
        public static bool RepeatButton(GUIContent content, params GUILayoutOption[] options) { return RepeatButton(content, GUI.skin.button, options); }
        public static bool RepeatButton(string text, GUIStyle style, params GUILayoutOption[] options) { return RepeatButton(GUI.C(text), style, options); }
        public static bool RepeatButton(GUIContent content, GUIStyle style, params GUILayoutOption[] options) { return GUI.DoButton(Place(content, style, options), content, "RepeatButton"); }

        public static string TextField(string text, params GUILayoutOption[] options) { return DoText(text, -1, '\0', GUI.skin.textField, "TextField", options); }
        public static string TextField(string text, int maxLength, params GUILayoutOption[] options) { return DoText(text, maxLength, '\0', GUI.skin.textField, "TextField", options); }
        public static string TextField(string text, GUIStyle style, params GUILayoutOption[] options) { return DoText(text, -1, '\0', style, "TextField", options); }
        public static string TextField(string text, int maxLength, GUIStyle style, params GUILayoutOption[] options) { return DoText(text, maxLength, '\0', style, "TextField", options); }
        public static string TextArea(string text, params GUILayoutOption[] options) { return DoText(text, -1, '\0', GUI.skin.textArea, "TextArea", options); }
        public static string TextArea(string text, int maxLength, params GUILayoutOption[] options) { return DoText(text, maxLength, '\0', GUI.skin.textArea, "TextArea", options); }
        public static string TextArea(string text, GUIStyle style, params GUILayoutOption[] options) { return DoText(text, -1, '\0', style, "TextArea", options); }
        public static string TextArea(string text, int maxLength, GUIStyle style, params GUILayoutOption[] options) { return DoText(text, maxLength, '\0', style, "TextArea", options); }
        public static string PasswordField(string password, char maskChar, params GUILayoutOption[] options) { return DoText(password, -1, maskChar, GUI.skin.textField, "PasswordField", options); }
        public static string PasswordField(string password, char maskChar, int maxLength, params GUILayoutOption[] options) { return DoText(password, maxLength, maskChar, GUI.skin.textField, "PasswordField", options); }
        public static string PasswordField(string password, char maskChar, GUIStyle style, params GUILayoutOption[] options) { return DoText(password, -1, maskChar, style, "PasswordField", options); }
        public static string PasswordField(string password, char maskChar, int maxLength, GUIStyle style, params GUILayoutOption[] options) { return DoText(password, maxLength, maskChar, style, "PasswordField", options); }

        static string DoText(string text, int maxLength, char mask, GUIStyle style, string kind, GUILayoutOption[] options)
        {
            return GUI.DoText(Place(GUI.C(text ?? ""), style, options), text, maxLength, mask, kind);
        }

        public static bool Toggle(bool value, string text, params GUILayoutOption[] options) { return Toggle(value, GUI.C(text), GUI.skin.toggle, options); }
        public static bool Toggle(bool value, GUIContent content, params GUILayoutOption[] options) { return Toggle(value, content, GUI.skin.toggle, options); }
        public static bool Toggle(bool value, string text, GUIStyle style, params GUILayoutOption[] options) { return Toggle(value, GUI.C(text), style, options); }
        public static bool Toggle(bool value, GUIContent content, GUIStyle style, params GUILayoutOption[] options) { return GUI.DoToggle(Place(content, style, options), value, content); }

        public static int Toolbar(int selected, string[] texts, params GUILayoutOption[] options) { return DoGrid(selected, GUI.C(texts), 0, GUI.skin.button, "Toolbar", options); }
        public static int Toolbar(int selected, GUIContent[] contents, params GUILayoutOption[] options) { return DoGrid(selected, contents, 0, GUI.skin.button, "Toolbar", options); }
        public static int Toolbar(int selected, string[] texts, GUIStyle style, params GUILayoutOption[] options) { return DoGrid(selected, GUI.C(texts), 0, style, "Toolbar", options); }
        public static int Toolbar(int selected, GUIContent[] contents, GUIStyle style, params GUILayoutOption[] options) { return DoGrid(selected, contents, 0, style, "Toolbar", options); }
        public static int SelectionGrid(int selected, string[] texts, int xCount, params GUILayoutOption[] options) { return DoGrid(selected, GUI.C(texts), xCount, GUI.skin.button, "SelectionGrid", options); }
        public static int SelectionGrid(int selected, GUIContent[] contents, int xCount, params GUILayoutOption[] options) { return DoGrid(selected, contents, xCount, GUI.skin.button, "SelectionGrid", options); }
        public static int SelectionGrid(int selected, string[] texts, int xCount, GUIStyle style, params GUILayoutOption[] options) { return DoGrid(selected, GUI.C(texts), xCount, style, "SelectionGrid", options); }
        public static int SelectionGrid(int selected, GUIContent[] contents, int xCount, GUIStyle style, params GUILayoutOption[] options) { return DoGrid(selected, contents, xCount, style, "SelectionGrid", options); }

        // A toolbar is one row; a grid has xCount columns and as many rows as needed.
        static int DoGrid(int selected, GUIContent[] contents, int xCount, GUIStyle style, string kind, GUILayoutOption[] options)
        {
            style = style ?? GUIStyle.none;
            int columns = xCount > 0 ? Math.Min(xCount, Math.Max(1, contents.Length)) : Math.Max(1, contents.Length);
            float w = 0f, h = 0f;
            foreach (GUIContent c in contents) { Vector2 s = style.CalcSize(c); w = Math.Max(w, s.x); h = Math.Max(h, s.y); }
            int rows = (contents.Length + columns - 1) / columns;
            return GUI.DoGrid(Next(new Vector2(w * columns, h * Math.Max(1, rows)), style.stretchWidth, options), selected, contents, kind);
        }

        public static float HorizontalSlider(float value, float leftValue, float rightValue, params GUILayoutOption[] options) { return DoSlider(value, 0f, leftValue, rightValue, GUI.skin.horizontalSlider, "HorizontalSlider", options); }
        /// <summary>
        /// The thumb style is ignored here.
        /// </summary>
        public static float HorizontalSlider(float value, float leftValue, float rightValue, GUIStyle slider, GUIStyle thumb, params GUILayoutOption[] options) { return DoSlider(value, 0f, leftValue, rightValue, slider, "HorizontalSlider", options); }
        public static float VerticalSlider(float value, float topValue, float bottomValue, params GUILayoutOption[] options) { return DoSlider(value, 0f, topValue, bottomValue, GUI.skin.verticalSlider, "VerticalSlider", options); }
        public static float VerticalSlider(float value, float topValue, float bottomValue, GUIStyle slider, GUIStyle thumb, params GUILayoutOption[] options) { return DoSlider(value, 0f, topValue, bottomValue, slider, "VerticalSlider", options); }
        public static float HorizontalScrollbar(float value, float size, float leftValue, float rightValue, params GUILayoutOption[] options) { return DoSlider(value, size, leftValue, rightValue, GUI.skin.horizontalScrollbar, "HorizontalScrollbar", options); }
        public static float HorizontalScrollbar(float value, float size, float leftValue, float rightValue, GUIStyle style, params GUILayoutOption[] options) { return DoSlider(value, size, leftValue, rightValue, style, "HorizontalScrollbar", options); }

        static float DoSlider(float value, float size, float start, float end, GUIStyle style, string kind, GUILayoutOption[] options)
        {
            style = style ?? GUIStyle.none;
            Vector2 s = style.CalcSize(GUIContent.none);
            if (kind == "VerticalSlider") s.y = Math.Max(s.y, 100f); else s.x = Math.Max(s.x, 100f);
            return GUI.DoSlider(Next(s, style.stretchWidth, options), value, size, start, end, kind);
        }

        /// <summary>
        /// The layout options are ignored here, unlike Unity, which applies them to the window's
        /// size.
        /// </summary>
        public static Rect Window(int id, Rect screenRect, GUI.WindowFunction func, string text, params GUILayoutOption[] options) { return GUI.DoWindow(id, screenRect, func, GUI.C(text), GUI.skin.window); }
        public static Rect Window(int id, Rect screenRect, GUI.WindowFunction func, GUIContent content, params GUILayoutOption[] options) { return GUI.DoWindow(id, screenRect, func, content, GUI.skin.window); }
        public static Rect Window(int id, Rect screenRect, GUI.WindowFunction func, string text, GUIStyle style, params GUILayoutOption[] options) { return GUI.DoWindow(id, screenRect, func, GUI.C(text), style); }
        public static Rect Window(int id, Rect screenRect, GUI.WindowFunction func, GUIContent content, GUIStyle style, params GUILayoutOption[] options) { return GUI.DoWindow(id, screenRect, func, content, style); }
    }
}
