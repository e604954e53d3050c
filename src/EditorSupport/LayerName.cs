/*
 * Holds layer name string constants, currently only Walkable.
 */
namespace EditorSupport
{

    public static class LayerName
    {
        public const string Walkable = "Walkable";
    }
}
