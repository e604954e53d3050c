// Stand-in for Unity's Input and Touch (engine API): keys, mouse, axes and touches as the host feeds them through GUIHost.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public partial struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
        public Vector2 deltaPosition { get; set; }
        public float deltaTime { get; set; }
        public int tapCount { get; set; }
        public TouchPhase phase { get; set; }
    }

    public static partial class Input
    {
        static readonly HashSet<KeyCode> s_Held = new HashSet<KeyCode>(), s_Down = new HashSet<KeyCode>(), s_Up = new HashSet<KeyCode>();
        internal static readonly Dictionary<string, float> s_Axes = new Dictionary<string, float>();
        internal static Touch[] s_Touches = new Touch[0];

        public static Vector3 mousePosition { get; internal set; }
        public static bool multiTouchEnabled { get; set; } = true;
        public static bool anyKey { get { return s_Held.Count > 0; } }
        public static bool anyKeyDown { get { return s_Down.Count > 0; } }
        public static int touchCount { get { return s_Touches.Length; } }
        public static Touch[] touches { get { return (Touch[])s_Touches.Clone(); } }

        public static bool GetKey(KeyCode key) { return s_Held.Contains(key); }
        public static bool GetKeyDown(KeyCode key) { return s_Down.Contains(key); }
        public static bool GetKeyUp(KeyCode key) { return s_Up.Contains(key); }
        public static bool GetKey(string name) { return s_Held.Contains(Parse(name)); }
        public static bool GetKeyDown(string name) { return s_Down.Contains(Parse(name)); }
        public static bool GetKeyUp(string name) { return s_Up.Contains(Parse(name)); }
        public static bool GetMouseButton(int button) { return s_Held.Contains(KeyCode.Mouse0 + button); }
        public static bool GetMouseButtonDown(int button) { return s_Down.Contains(KeyCode.Mouse0 + button); }
        public static bool GetMouseButtonUp(int button) { return s_Up.Contains(KeyCode.Mouse0 + button); }
        public static Touch GetTouch(int index) { return s_Touches[index]; }
        /// <summary>
        /// An axis that was never fed reads 0 here; Unity throws an ArgumentException for an axis
        /// name that is not set up in its input settings.
        /// </summary>
        public static float GetAxis(string axisName) { float v; return s_Axes.TryGetValue(axisName, out v) ? v : 0f; }

        internal static void Set(KeyCode key, bool pressed)
        {
            if (pressed ? s_Held.Add(key) : s_Held.Remove(key)) (pressed ? s_Down : s_Up).Add(key);
        }

        // Down and up edges last until the end of the frame's GUI pass.
        internal static void EndFrame() { s_Down.Clear(); s_Up.Clear(); }

        // Unity's key names: "a", "1", "[1]", "left shift", "page up", "mouse 0", "joystick 1 button 0", "enter" (keypad) ...
        static KeyCode Parse(string name)
        {
            string n = (name ?? "").Trim().ToLowerInvariant();
            KeyCode k;
            if (n.Length == 1 && Enum.IsDefined(typeof(KeyCode), (int)n[0])) return (KeyCode)n[0];
            if (n.Length == 3 && n[0] == '[' && n[2] == ']')
            {
                int i = "0123456789./*-+=".IndexOf(n[1]);
                if (i >= 0) return i == 15 ? KeyCode.KeypadEquals : KeyCode.Keypad0 + i;
            }
            switch (n)
            {
                case "up": return KeyCode.UpArrow;
                case "down": return KeyCode.DownArrow;
                case "left": return KeyCode.LeftArrow;
                case "right": return KeyCode.RightArrow;
                case "enter": return KeyCode.KeypadEnter;
            }
            n = n.Replace(" ", "").Replace("ctrl", "control").Replace("cmd", "command");
            if (n.Length > 0 && char.IsLetter(n[0]) && Enum.TryParse(n, true, out k)) return k;
            throw new ArgumentException("Input Key named: " + name + " is unknown");
        }
    }
}
