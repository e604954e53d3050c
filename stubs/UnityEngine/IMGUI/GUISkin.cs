// Stand-in for Unity's GUISkin (engine API): the set of IMGUI styles, found by name.
using System;

namespace UnityEngine
{
    public sealed partial class GUISkin : ScriptableObject
    {
        public Font font { get; set; }
        public GUIStyle box { get; set; } = S("box", TextAnchor.UpperCenter, 4, 4, 4, 4);
        public GUIStyle button { get; set; } = S("button", TextAnchor.MiddleCenter, 6, 6, 3, 3);
        public GUIStyle label { get; set; } = S("label", TextAnchor.UpperLeft, 2, 2, 1, 2, wrap: true);
        public GUIStyle textField { get; set; } = S("textfield", TextAnchor.UpperLeft, 3, 3, 3, 3, clip: true);
        public GUIStyle textArea { get; set; } = S("textarea", TextAnchor.UpperLeft, 3, 3, 3, 3, wrap: true, clip: true);
        public GUIStyle toggle { get; set; } = S("toggle", TextAnchor.UpperLeft, 15, 0, 3, 0);
        public GUIStyle window { get; set; } = S("window", TextAnchor.UpperCenter, 8, 8, 20, 8);
        public GUIStyle horizontalSlider { get; set; } = S("horizontalslider", TextAnchor.UpperLeft, 0, 0, 0, 0, fh: 12);
        public GUIStyle horizontalSliderThumb { get; set; } = S("horizontalsliderthumb", TextAnchor.UpperLeft, 0, 0, 0, 0, fw: 10, fh: 12);
        public GUIStyle verticalSlider { get; set; } = S("verticalslider", TextAnchor.UpperLeft, 0, 0, 0, 0, fw: 12);
        public GUIStyle verticalSliderThumb { get; set; } = S("verticalsliderthumb", TextAnchor.UpperLeft, 0, 0, 0, 0, fw: 12, fh: 10);
        public GUIStyle horizontalScrollbar { get; set; } = S("horizontalscrollbar", TextAnchor.UpperLeft, 0, 0, 0, 0, fh: 15);
        public GUIStyle verticalScrollbar { get; set; } = S("verticalscrollbar", TextAnchor.UpperLeft, 0, 0, 0, 0, fw: 15);
        public GUIStyle scrollView { get; set; } = S("scrollview", TextAnchor.UpperLeft, 0, 0, 0, 0);
        public GUIStyle[] customStyles { get; set; } = new GUIStyle[0];

        /// <summary>
        /// A missing style gives GUIStyle.none here with no message; Unity returns it too but first
        /// logs a warning that the style was not found in the skin.
        /// </summary>
        public GUIStyle GetStyle(string styleName) { return FindStyle(styleName) ?? GUIStyle.none; }

        public GUIStyle FindStyle(string styleName)
        {
            if (string.IsNullOrEmpty(styleName)) return null;
            foreach (GUIStyle s in new[] { box, button, label, textField, textArea, toggle, window, horizontalSlider, horizontalSliderThumb,
                verticalSlider, verticalSliderThumb, horizontalScrollbar, verticalScrollbar, scrollView })
                if (s != null && string.Equals(s.name, styleName, StringComparison.OrdinalIgnoreCase)) return s;
            if (customStyles != null)
                foreach (GUIStyle s in customStyles)
                    if (s != null && string.Equals(s.name, styleName, StringComparison.OrdinalIgnoreCase)) return s;
            return null;
        }

        static GUIStyle S(string name, TextAnchor align, int l, int r, int t, int b, bool wrap = false, bool clip = false, float fw = 0, float fh = 0)
        {
            var s = new GUIStyle
            {
                name = name, alignment = align, wordWrap = wrap, clipping = clip ? TextClipping.Clip : TextClipping.Overflow, fixedWidth = fw, fixedHeight = fh,
                padding = new RectOffset(l, r, t, b), margin = new RectOffset(4, 4, 2, 2)
            };
            s.normal.textColor = new Color(0.9f, 0.9f, 0.9f, 1f);
            return s;
        }
    }
}
