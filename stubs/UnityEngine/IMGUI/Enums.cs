// Stand-in for Unity's IMGUI and text enums (engine API): TextAnchor, FontStyle, ScaleMode, TextClipping, ImagePosition, FocusType, EventType, TouchPhase.
namespace UnityEngine
{
    public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }
    public enum FontStyle { Normal, Bold, Italic, BoldAndItalic }
    public enum ScaleMode { StretchToFill, ScaleAndCrop, ScaleToFit }
    public enum TextClipping { Overflow, Clip }
    public enum ImagePosition { ImageLeft, ImageAbove, ImageOnly, TextOnly }
    /// <summary>
    /// Unity also defines an obsolete Native = 0, which this stub omits.
    /// </summary>
    public enum FocusType { Keyboard = 1, Passive = 2 }
    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }
    public enum EventType
    {
        MouseDown = 0, MouseUp = 1, MouseMove = 2, MouseDrag = 3, KeyDown = 4, KeyUp = 5, ScrollWheel = 6, Repaint = 7, Layout = 8,
        DragUpdated = 9, DragPerform = 10, Ignore = 11, Used = 12, ValidateCommand = 13, ExecuteCommand = 14, DragExited = 15,
        ContextClick = 16, MouseEnterWindow = 20, MouseLeaveWindow = 21
    }
}
