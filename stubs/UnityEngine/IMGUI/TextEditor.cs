// Stand-in for Unity's TextEditor (engine API): keeps the text and selection; Copy puts the selected text on the system copy buffer.
using System;

namespace UnityEngine
{
    public partial class TextEditor
    {
        public string text { get; set; } = "";
        public int cursorIndex { get; set; }
        public int selectIndex { get; set; }
        public string SelectedText
        {
            get
            {
                int a = Math.Max(0, Math.Min(cursorIndex, selectIndex)), b = Math.Min(text.Length, Math.Max(cursorIndex, selectIndex));
                return b > a ? text.Substring(a, b - a) : "";
            }
        }

        public void OnFocus() { cursorIndex = 0; selectIndex = text.Length; }
        public void SelectAll() { OnFocus(); }
        public void Copy() { if (cursorIndex != selectIndex) GUIUtility.systemCopyBuffer = SelectedText; }
    }
}
