// Stand-in for Unity's GUIUtility (engine API): control ids, hot/keyboard control, GUI <-> screen points through GUI.matrix, an in-memory copy buffer.
namespace UnityEngine
{
    public partial class GUIUtility
    {
        public static int hotControl { get; set; }
        public static int keyboardControl { get; set; }
        public static string systemCopyBuffer { get; set; } = "";

        // Ids count up from 1 each frame, so the same controls get the same ids frame after frame.
        public static int GetControlID(FocusType focus) { return ++GUIHost.s_Ids; }
        public static int GetControlID(int hint, FocusType focus) { return ++GUIHost.s_Ids; }
        public static int GetControlID(FocusType focus, Rect position) { return ++GUIHost.s_Ids; }
        public static int GetControlID(int hint, FocusType focus, Rect position) { return ++GUIHost.s_Ids; }

        public static Vector2 GUIToScreenPoint(Vector2 guiPoint) { return GUI.matrix.MultiplyPoint3x4(guiPoint + GUI.Origin); }
        public static Vector2 ScreenToGUIPoint(Vector2 screenPoint) { return (Vector2)GUI.matrix.inverse.MultiplyPoint3x4(screenPoint) - GUI.Origin; }
        public static void RotateAroundPivot(float angle, Vector2 pivotPoint) { AroundPivot(pivotPoint, Quaternion.Euler(0f, 0f, angle), Vector3.one); }
        public static void ScaleAroundPivot(Vector2 scale, Vector2 pivotPoint) { AroundPivot(pivotPoint, Quaternion.identity, new Vector3(scale.x, scale.y, 1f)); }

        static void AroundPivot(Vector2 pivot, Quaternion rotation, Vector3 scale)
        {
            Vector3 p = pivot + GUI.Origin;
            GUI.matrix = Matrix4x4.TRS(p, rotation, scale) * Matrix4x4.TRS(-p, Quaternion.identity, Vector3.one) * GUI.matrix;
        }
    }
}
