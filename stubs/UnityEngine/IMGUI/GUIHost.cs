// Stand-in only (no Unity counterpart): the host's side of IMGUI. Records the controls drawn each frame and applies queued clicks, typing, slider moves, keys and input state.
using System.Collections.Generic;

namespace UnityEngine
{
    public static partial class GUIHost
    {
        public sealed partial class Control { public string Kind; public string Text; public string Value; public Rect Rect; public int Window; }

        static List<Control> s_Frame = new List<Control>(), s_Last = new List<Control>();
        static readonly List<string> s_Clicks = new List<string>(), s_NextClicks = new List<string>();
        static readonly List<KeyValuePair<string, string>> s_Types = new List<KeyValuePair<string, string>>(), s_NextTypes = new List<KeyValuePair<string, string>>();
        static readonly List<KeyValuePair<string, float>> s_Slides = new List<KeyValuePair<string, float>>(), s_NextSlides = new List<KeyValuePair<string, float>>();
        static readonly List<KeyCode> s_Keys = new List<KeyCode>();
        static Dictionary<int, string> s_Names = new Dictionary<int, string>(), s_LastNames = new Dictionary<int, string>();
        static bool s_KeyThisFrame;
        static string s_FocusName;
        internal static int s_Window = -1, s_Ids, s_TextIndex, s_SliderIndex;
        internal static string s_LastLabel, s_NextName;

        /// <summary>Controls drawn during the last finished frame; Window is the id of the enclosing GUI window, -1 outside windows.</summary>
        public static IReadOnlyList<Control> LastFrame { get { return s_Last; } }

        public static void Install() { EngineHost.BeginGUIFrame = BeginFrame; EngineHost.EndGUIFrame = EndFrame; }
        public static void QueueClick(string text) { s_NextClicks.Add(text); }
        public static void QueueType(string target, string value) { s_NextTypes.Add(new KeyValuePair<string, string>(target, value ?? "")); }
        public static void QueueSlider(string target, float value) { s_NextSlides.Add(new KeyValuePair<string, float>(target, value)); }

        /// <summary>Presses the key for one frame (one key a frame, in order): Input sees it down from now, the next GUI pass gets a KeyDown event.</summary>
        public static void QueueKey(KeyCode key)
        {
            s_Keys.Add(key);
            if (s_Keys.Count == 1) Input.Set(key, true);
        }

        public static void SetKey(KeyCode key, bool pressed) { Input.Set(key, pressed); }
        public static void SetMousePosition(Vector2 screenPosition) { Input.mousePosition = screenPosition; }
        public static void SetAxis(string axisName, float value) { Input.s_Axes[axisName] = value; }
        public static void SetTouches(params Touch[] touches) { Input.s_Touches = touches ?? new Touch[0]; }

        public static void BeginFrame()
        {
            s_Frame = new List<Control>();
            Move(s_NextClicks, s_Clicks); Move(s_NextTypes, s_Types); Move(s_NextSlides, s_Slides);
            s_Window = -1; s_Ids = s_TextIndex = s_SliderIndex = 0; s_LastLabel = s_NextName = null;
            var names = s_LastNames; s_LastNames = s_Names; s_Names = names; s_Names.Clear();
            GUI.BeginFrame(); GUILayout.BeginFrame();
            Vector3 m = Input.mousePosition;
            var e = new Event { type = EventType.Repaint, mousePosition = new Vector2(m.x, Screen.height - m.y) };
            s_KeyThisFrame = s_Keys.Count > 0;
            if (s_KeyThisFrame)
            {
                KeyCode k = s_Keys[0];
                e.type = EventType.KeyDown; e.keyCode = k; e.character = k == KeyCode.Return ? '\n' : (int)k >= 32 && (int)k < 127 ? (char)k : '\0';
                e.shift = Input.GetKey(KeyCode.LeftShift) || Input.GetKey(KeyCode.RightShift);
                e.control = Input.GetKey(KeyCode.LeftControl) || Input.GetKey(KeyCode.RightControl);
                e.alt = Input.GetKey(KeyCode.LeftAlt) || Input.GetKey(KeyCode.RightAlt);
                e.command = Input.GetKey(KeyCode.LeftCommand) || Input.GetKey(KeyCode.RightCommand);
            }
            Event.current = e;
        }

        public static void EndFrame()
        {
            s_Last = s_Frame;
            s_Clicks.Clear(); s_Types.Clear(); s_Slides.Clear();
            Event.current = null;
            Input.EndFrame();
            if (!s_KeyThisFrame) return;
            Input.Set(s_Keys[0], false);
            s_Keys.RemoveAt(0);
            if (s_Keys.Count > 0) Input.Set(s_Keys[0], true);
            s_KeyThisFrame = false;
        }

        static void Move<T>(List<T> from, List<T> to) { to.Clear(); to.AddRange(from); from.Clear(); }

        internal static int Record(string kind, GUIContent content, string value, Rect rect)
        {
            int id = GUIUtility.GetControlID(FocusType.Passive);
            Vector2 o = GUI.Origin;
            var r = new Rect(rect.x + o.x, rect.y + o.y, rect.width, rect.height);
            s_Frame.Add(new Control { Kind = kind, Text = content != null ? content.text ?? "" : "", Value = value, Rect = r, Window = s_Window });
            if (s_NextName != null)
            {
                s_Names[id] = s_NextName;
                if (s_NextName == s_FocusName) { GUIUtility.keyboardControl = id; s_FocusName = null; }
                s_NextName = null;
            }
            if (content != null && !string.IsNullOrEmpty(content.tooltip) && Event.current != null && r.Contains(Event.current.mousePosition))
                GUI.tooltip = content.tooltip;
            return id;
        }

        internal static bool TakeClick(string text)
        {
            if (!GUI.enabled || text == null || s_Clicks.Count == 0) return false;
            string plain = GUIStyle.StripTags(text);
            int i = s_Clicks.FindIndex(c => c == text || c == plain);
            if (i < 0) return false;
            s_Clicks.RemoveAt(i);
            GUI.changed = true;
            return true;
        }

        internal static bool TakeText(string value, out string typed) { return Take(s_Types, "#" + s_TextIndex++, value, out typed); }
        internal static bool TakeSlider(out float value) { return Take(s_Slides, "#" + s_SliderIndex++, null, out value); }

        // A queued entry targets the control by its index "#n", its current value, its control name or the text of the label drawn before it.
        static bool Take<T>(List<KeyValuePair<string, T>> list, string index, string value, out T result)
        {
            result = default(T);
            if (!GUI.enabled || list.Count == 0) return false;
            string name = s_NextName, label = s_LastLabel, plainLabel = GUIStyle.StripTags(s_LastLabel);
            int i = list.FindIndex(p => p.Key == index || (value != null && p.Key == value) || (name != null && p.Key == name)
                || (label != null && (p.Key == label || p.Key == plainLabel)));
            if (i < 0) return false;
            result = list[i].Value;
            list.RemoveAt(i);
            return true;
        }

        internal static void Focus(string name)
        {
            foreach (var names in new[] { s_Names, s_LastNames })
                foreach (var p in names)
                    if (p.Value == name) { GUIUtility.keyboardControl = p.Key; return; }
            s_FocusName = name;
        }

        internal static string FocusedName()
        {
            string n;
            int id = GUIUtility.keyboardControl;
            return id != 0 && (s_Names.TryGetValue(id, out n) || s_LastNames.TryGetValue(id, out n)) ? n : "";
        }
    }
}
