// Stand-in for Unity's GUI (engine API): immediate-mode controls recorded for the host each frame; they answer the clicks, typing and slider moves it queued.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
    public partial class GUI
    {
        public delegate void WindowFunction(int id);

        static GUISkin s_Skin, s_DefaultSkin;
        static readonly List<Vector2> s_Clips = new List<Vector2>();

        public static Color color { get; set; } = Color.white;
        public static Color backgroundColor { get; set; } = Color.white;
        public static Color contentColor { get; set; } = Color.white;
        public static bool enabled { get; set; } = true;
        public static bool changed { get; set; }
        public static int depth { get; set; }
        public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;
        public static string tooltip { get; set; } = "";
        public static GUISkin skin
        {
            get { return (object)s_Skin != null ? s_Skin : s_DefaultSkin ?? (s_DefaultSkin = new GUISkin()); }
            set { s_Skin = value; }
        }

        internal static Vector2 Origin { get { return s_Clips.Count > 0 ? s_Clips[s_Clips.Count - 1] : Vector2.zero; } }
        internal static void PushClip(Vector2 offset) { s_Clips.Add(Origin + offset); }
        internal static void PopClip() { if (s_Clips.Count > 0) s_Clips.RemoveAt(s_Clips.Count - 1); }

        internal static void BeginFrame()
        {
            s_Clips.Clear();
            color = backgroundColor = contentColor = Color.white;
            enabled = true; changed = false; depth = 0; matrix = Matrix4x4.identity; tooltip = "";
        }

        internal static GUIContent C(string text) { return new GUIContent(text); }
        internal static GUIContent[] C(string[] texts)
        {
            var r = new GUIContent[texts.Length];
            for (int i = 0; i < texts.Length; i++) r[i] = new GUIContent(texts[i]);
            return r;
        }

        public static void Label(Rect position, string text) { Label(position, C(text), skin.label); }
        public static void Label(Rect position, GUIContent content) { Label(position, content, skin.label); }
        public static void Label(Rect position, string text, GUIStyle style) { Label(position, C(text), style); }
        /// <summary>
        /// The style is ignored and nothing is drawn; the label is only recorded for the host,
        /// while Unity draws it with the style.
        /// </summary>
        public static void Label(Rect position, GUIContent content, GUIStyle style)
        {
            GUIHost.Record("Label", content, null, position);
            GUIHost.s_LastLabel = content.text;
        }

        public static void Box(Rect position, string text) { Box(position, C(text), skin.box); }
        public static void Box(Rect position, GUIContent content) { Box(position, content, skin.box); }
        public static void Box(Rect position, string text, GUIStyle style) { Box(position, C(text), style); }
        public static void Box(Rect position, GUIContent content, GUIStyle style) { GUIHost.Record("Box", content, null, position); }

        public static bool Button(Rect position, string text) { return DoButton(position, C(text), "Button"); }
        public static bool Button(Rect position, GUIContent content) { return DoButton(position, content, "Button"); }
        /// <summary>
        /// Overloads that take a GUIStyle drop it here, whereas Unity uses the style to draw the
        /// control.
        /// </summary>
        public static bool Button(Rect position, string text, GUIStyle style) { return DoButton(position, C(text), "Button"); }
        public static bool Button(Rect position, GUIContent content, GUIStyle style) { return DoButton(position, content, "Button"); }
        /// <summary>
        /// Answers a queued click just as Button does; Unity's RepeatButton returns true on every
        /// frame while the button is held down.
        /// </summary>
        public static bool RepeatButton(Rect position, string text) { return DoButton(position, C(text), "RepeatButton"); }
        public static bool RepeatButton(Rect position, GUIContent content) { return DoButton(position, content, "RepeatButton"); }
        public static bool RepeatButton(Rect position, string text, GUIStyle style) { return DoButton(position, C(text), "RepeatButton"); }
        public static bool RepeatButton(Rect position, GUIContent content, GUIStyle style) { return DoButton(position, content, "RepeatButton"); }

        /// <summary>
        /// The click is matched through the host by the content text, not by the pointer inside
        /// position, and GUI.enabled is not checked, so a disabled button still answers; Unity
        /// gives disabled controls no input.
        /// </summary>
        internal static bool DoButton(Rect position, GUIContent content, string kind)
        {
            bool clicked = GUIHost.TakeClick(content.text);
            GUIHost.Record(kind, content, null, position);
            return clicked;
        }

        public static string TextField(Rect position, string text) { return DoText(position, text, -1, '\0', "TextField"); }
        public static string TextField(Rect position, string text, int maxLength) { return DoText(position, text, maxLength, '\0', "TextField"); }
        public static string TextField(Rect position, string text, GUIStyle style) { return DoText(position, text, -1, '\0', "TextField"); }
        public static string TextField(Rect position, string text, int maxLength, GUIStyle style) { return DoText(position, text, maxLength, '\0', "TextField"); }
        public static string TextArea(Rect position, string text) { return DoText(position, text, -1, '\0', "TextArea"); }
        public static string TextArea(Rect position, string text, int maxLength) { return DoText(position, text, maxLength, '\0', "TextArea"); }
        public static string TextArea(Rect position, string text, GUIStyle style) { return DoText(position, text, -1, '\0', "TextArea"); }
        public static string TextArea(Rect position, string text, int maxLength, GUIStyle style) { return DoText(position, text, maxLength, '\0', "TextArea"); }
        public static string PasswordField(Rect position, string password, char maskChar) { return DoText(position, password, -1, maskChar, "PasswordField"); }
        public static string PasswordField(Rect position, string password, char maskChar, int maxLength) { return DoText(position, password, maxLength, maskChar, "PasswordField"); }
        public static string PasswordField(Rect position, string password, char maskChar, GUIStyle style) { return DoText(position, password, -1, maskChar, "PasswordField"); }
        public static string PasswordField(Rect position, string password, char maskChar, int maxLength, GUIStyle style) { return DoText(position, password, maxLength, maskChar, "PasswordField"); }

        // Text is the control name (SetNextControlName); Value is the text shown (masked for password fields).
        internal static string DoText(Rect position, string text, int maxLength, char mask, string kind)
        {
            text = text ?? "";
            string name = GUIHost.s_NextName, typed;
            bool took = GUIHost.TakeText(text, out typed);
            if (took)
            {
                if (maxLength > 0 && typed.Length > maxLength) typed = typed.Substring(0, maxLength);
                if (typed != text) changed = true;
                text = typed;
            }
            int id = GUIHost.Record(kind, C(name ?? ""), mask != '\0' ? new string(mask, text.Length) : text, position);
            if (took) GUIUtility.keyboardControl = id;
            return text;
        }

        public static bool Toggle(Rect position, bool value, string text) { return DoToggle(position, value, C(text)); }
        public static bool Toggle(Rect position, bool value, GUIContent content) { return DoToggle(position, value, content); }
        public static bool Toggle(Rect position, bool value, string text, GUIStyle style) { return DoToggle(position, value, C(text)); }
        public static bool Toggle(Rect position, bool value, GUIContent content, GUIStyle style) { return DoToggle(position, value, content); }

        /// <summary>
        /// Flipping the value leaves GUI.changed unset here, whereas Unity sets it when a toggle is
        /// clicked.
        /// </summary>
        internal static bool DoToggle(Rect position, bool value, GUIContent content)
        {
            if (GUIHost.TakeClick(content.text)) value = !value;
            GUIHost.Record("Toggle", content, value ? "True" : "False", position);
            return value;
        }

        public static int Toolbar(Rect position, int selected, string[] texts) { return DoGrid(position, selected, C(texts), "Toolbar"); }
        public static int Toolbar(Rect position, int selected, GUIContent[] contents) { return DoGrid(position, selected, contents, "Toolbar"); }
        public static int Toolbar(Rect position, int selected, string[] texts, GUIStyle style) { return DoGrid(position, selected, C(texts), "Toolbar"); }
        public static int Toolbar(Rect position, int selected, GUIContent[] contents, GUIStyle style) { return DoGrid(position, selected, contents, "Toolbar"); }
        /// <summary>
        /// xCount is ignored here; Unity uses it to lay the items out in rows.
        /// </summary>
        public static int SelectionGrid(Rect position, int selected, string[] texts, int xCount) { return DoGrid(position, selected, C(texts), "SelectionGrid"); }
        public static int SelectionGrid(Rect position, int selected, GUIContent[] contents, int xCount) { return DoGrid(position, selected, contents, "SelectionGrid"); }
        public static int SelectionGrid(Rect position, int selected, string[] texts, int xCount, GUIStyle style) { return DoGrid(position, selected, C(texts), "SelectionGrid"); }
        public static int SelectionGrid(Rect position, int selected, GUIContent[] contents, int xCount, GUIStyle style) { return DoGrid(position, selected, contents, "SelectionGrid"); }

        // One record for the whole bar: Text joins the item texts with '|', Value is the selected index.
        internal static int DoGrid(Rect position, int selected, GUIContent[] contents, string kind)
        {
            var texts = new string[contents.Length];
            int hit = -1;
            for (int i = 0; i < contents.Length; i++)
            {
                texts[i] = contents[i].text;
                if (hit < 0 && GUIHost.TakeClick(texts[i])) hit = i;
            }
            if (hit >= 0) selected = hit;
            GUIHost.Record(kind, C(string.Join("|", texts)), selected.ToString(CultureInfo.InvariantCulture), position);
            return selected;
        }

        public static float HorizontalSlider(Rect position, float value, float leftValue, float rightValue) { return DoSlider(position, value, 0, leftValue, rightValue, "HorizontalSlider"); }
        public static float HorizontalSlider(Rect position, float value, float leftValue, float rightValue, GUIStyle slider, GUIStyle thumb) { return DoSlider(position, value, 0, leftValue, rightValue, "HorizontalSlider"); }
        public static float VerticalSlider(Rect position, float value, float topValue, float bottomValue) { return DoSlider(position, value, 0, topValue, bottomValue, "VerticalSlider"); }
        public static float VerticalSlider(Rect position, float value, float topValue, float bottomValue, GUIStyle slider, GUIStyle thumb) { return DoSlider(position, value, 0, topValue, bottomValue, "VerticalSlider"); }
        public static float HorizontalScrollbar(Rect position, float value, float size, float leftValue, float rightValue) { return DoSlider(position, value, size, leftValue, rightValue, "HorizontalScrollbar"); }
        public static float HorizontalScrollbar(Rect position, float value, float size, float leftValue, float rightValue, GUIStyle style) { return DoSlider(position, value, size, leftValue, rightValue, "HorizontalScrollbar"); }

        internal static float DoSlider(Rect position, float value, float size, float start, float end, string kind)
        {
            string name = GUIHost.s_NextName;
            float v;
            if (GUIHost.TakeSlider(out v))
            {
                v = Math.Max(Math.Min(start, end), Math.Min(Math.Max(start, end) - size, v));
                if (v != value) changed = true;
                value = v;
            }
            GUIHost.Record(kind, C(name ?? ""), value.ToString(CultureInfo.InvariantCulture), position);
            return value;
        }

        public static Rect Window(int id, Rect clientRect, WindowFunction func, string text) { return DoWindow(id, clientRect, func, C(text), skin.window); }
        public static Rect Window(int id, Rect clientRect, WindowFunction func, GUIContent content) { return DoWindow(id, clientRect, func, content, skin.window); }
        public static Rect Window(int id, Rect clientRect, WindowFunction func, string text, GUIStyle style) { return DoWindow(id, clientRect, func, C(text), style); }
        public static Rect Window(int id, Rect clientRect, WindowFunction func, GUIContent content, GUIStyle style) { return DoWindow(id, clientRect, func, content, style); }

        // Records the window, then runs its function at once with controls placed in window coordinates.
        internal static Rect DoWindow(int id, Rect rect, WindowFunction func, GUIContent content, GUIStyle style)
        {
            int outerWindow = GUIHost.s_Window;
            Vector2[] outerClips = s_Clips.ToArray();
            RectOffset pad = (style ?? skin.window).padding ?? new RectOffset();
            GUIHost.s_Window = id;
            s_Clips.Clear();
            GUIHost.Record("Window", content, null, rect);
            s_Clips.Add(rect.position);
            int root = GUILayout.PushRoot(pad.left, pad.top, rect.width - pad.horizontal, -1);
            try
            {
                // Unity calls window functions after the rest of the OnGUI pass rather than inside
                // the GUI.Window call.
                if (func != null) func(id);
            }
            finally
            {
                GUILayout.PopRoot(root);
                s_Clips.Clear(); s_Clips.AddRange(outerClips);
                GUIHost.s_Window = outerWindow;
            }
            return rect;
        }

        // The host has no pointer drag, so windows stay where their rect puts them.
        public static void DragWindow() { }
        public static void DragWindow(Rect position) { }

        /// <summary>
        /// Only shifts the origin for later controls; Unity also clips them to the group's rect.
        /// </summary>
        public static void BeginGroup(Rect position) { PushClip(position.position); }
        public static void EndGroup() { PopClip(); }
        /// <summary>
        /// viewRect and the scrollbar flags are ignored and no scrollbars exist, so scrollPosition
        /// comes back unchanged, while Unity returns the position the user scrolled to.
        /// </summary>
        public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect) { PushClip(position.position - scrollPosition); return scrollPosition; }
        public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect, bool alwaysShowHorizontal, bool alwaysShowVertical) { return BeginScrollView(position, scrollPosition, viewRect); }
        public static void EndScrollView() { PopClip(); }

        public static void DrawTexture(Rect position, Texture image) { DrawTexture(position, image, ScaleMode.StretchToFill, true, 0); }
        public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode) { DrawTexture(position, image, scaleMode, true, 0); }
        public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend) { DrawTexture(position, image, scaleMode, alphaBlend, 0); }
        /// <summary>
        /// alphaBlend and imageAspect are ignored and nothing is drawn; the texture's name and
        /// scale mode are only recorded.
        /// </summary>
        public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend, float imageAspect)
        {
            GUIHost.Record("Texture", C((object)image != null ? image.name : ""), scaleMode.ToString(), position);
        }

        public static void SetNextControlName(string name) { GUIHost.s_NextName = name; }
        public static void FocusControl(string name) { GUIHost.Focus(name); }
        public static string GetNameOfFocusedControl() { return GUIHost.FocusedName(); }
    }
}
