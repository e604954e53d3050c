// Stand-in for Unity types that only the game's Lua binder names (engine API): ShaderVariantCollection, TextMesh, SpriteRenderer, PrimitiveType, SleepTimeout; they keep nothing.
namespace UnityEngine
{
    public sealed partial class ShaderVariantCollection : Object
    {
    }

    public sealed partial class TextMesh : Component
    {
    }

    public sealed partial class SpriteRenderer : Renderer
    {
    }

    public enum PrimitiveType
    {
        Sphere = 0,
        Capsule = 1,
        Cylinder = 2,
        Cube = 3,
        Plane = 4,
        Quad = 5,
    }

    public static partial class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }

    public partial class RectTransform
    {
        public delegate void ReapplyDrivenProperties(RectTransform driven);
    }
}
