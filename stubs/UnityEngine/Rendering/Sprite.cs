// Stand-in for Unity's Sprite (engine API): a rectangle of a texture with pivot, border and its quad geometry.
namespace UnityEngine
{
    public enum SpriteMeshType { FullRect = 0, Tight = 1 }

    public sealed partial class Sprite : Object
    {
        Sprite() { }

        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }
        public Rect textureRect { get { return rect; } }
        public Vector2 pivot { get; private set; }
        public Vector4 border { get; private set; }
        public float pixelsPerUnit { get; private set; }
        public bool packed { get; internal set; }

        /// <summary>
        /// extrude and meshType are ignored here: the sprite is always a four-vertex quad, unlike
        /// Unity, which can fit a tight outline mesh for SpriteMeshType.Tight.
        /// </summary>
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit = 100f, uint extrude = 0,
            SpriteMeshType meshType = SpriteMeshType.Tight, Vector4 border = default(Vector4))
        {
            return new Sprite
            {
                texture = texture, rect = rect, pivot = new Vector2(pivot.x * rect.width, pivot.y * rect.height), pixelsPerUnit = pixelsPerUnit,
                border = border, name = texture != null ? texture.name : "",
            };
        }

        public Vector2[] vertices
        {
            get
            {
                float x0 = -pivot.x / pixelsPerUnit, y0 = -pivot.y / pixelsPerUnit, x1 = (rect.width - pivot.x) / pixelsPerUnit, y1 = (rect.height - pivot.y) / pixelsPerUnit;
                return new[] { new Vector2(x0, y1), new Vector2(x1, y1), new Vector2(x1, y0), new Vector2(x0, y0) };
            }
        }
        public ushort[] triangles { get { return new ushort[] { 0, 1, 2, 2, 3, 0 }; } }
        public Vector2[] uv
        {
            get
            {
                float tw = texture != null && texture.width > 0 ? texture.width : 1, th = texture != null && texture.height > 0 ? texture.height : 1;
                float u0 = rect.xMin / tw, v0 = rect.yMin / th, u1 = rect.xMax / tw, v1 = rect.yMax / th;
                return new[] { new Vector2(u0, v1), new Vector2(u1, v1), new Vector2(u1, v0), new Vector2(u0, v0) };
            }
        }
        public Bounds bounds
        {
            get
            {
                var c = new Vector3((rect.width / 2f - pivot.x) / pixelsPerUnit, (rect.height / 2f - pivot.y) / pixelsPerUnit, 0);
                return new Bounds(c, new Vector3(rect.width / pixelsPerUnit, rect.height / pixelsPerUnit, 0.2f));
            }
        }
    }
}
