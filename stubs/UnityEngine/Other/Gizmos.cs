// Stand-in for Unity's Gizmos (engine API): keeps colour and matrix; draws nothing.
namespace UnityEngine
{
    public sealed partial class Gizmos
    {
        public static Color color { get; set; } = Color.white;
        public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;
        public static void DrawLine(Vector3 from, Vector3 to) { }
        public static void DrawWireSphere(Vector3 center, float radius) { }
    }
}
