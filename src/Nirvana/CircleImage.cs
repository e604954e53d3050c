/*
 * An Image drawn as a circle (an ellipse filling its rect) made of SegmentCount triangles around
 * the centre.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Nirvana
{
    public sealed class CircleImage : Image
    {
        [SerializeField]
        private int segmentCount = 36;

        public int SegmentCount
        {
            get { return segmentCount; }
            set
            {
                if (segmentCount == value)
                {
                    return;
                }

                segmentCount = value;
                SetVerticesDirty();
            }
        }

        protected override void OnPopulateMesh(VertexHelper vh)
        {
            Fill(vh, GetPixelAdjustedRect(), color, new Rect(0f, 0f, 1f, 1f), segmentCount);
        }

        /// <summary>
        /// A fan of at least three segments: the centre vertex first, then the rim counter-clockwise
        /// from the right; each vertex takes its place in the rect as its UV inside uvRect.
        /// </summary>
        internal static void Fill(VertexHelper vh, Rect rect, Color32 color, Rect uvRect, int segments)
        {
            vh.Clear();
            int count = Mathf.Max(3, segments);
            AddVert(vh, rect, color, uvRect, new Vector2(0.5f, 0.5f));
            for (int i = 0; i < count; i++)
            {
                float angle = 2f * Mathf.PI * i / count;
                AddVert(vh, rect, color, uvRect, new Vector2(0.5f + 0.5f * Mathf.Cos(angle), 0.5f + 0.5f * Mathf.Sin(angle)));
                vh.AddTriangle(0, i + 1, (i + 1) % count + 1);
            }
        }

        private static void AddVert(VertexHelper vh, Rect rect, Color32 color, Rect uvRect, Vector2 p)
        {
            vh.AddVert(
                new Vector3(rect.x + rect.width * p.x, rect.y + rect.height * p.y),
                color,
                new Vector2(uvRect.x + uvRect.width * p.x, uvRect.y + uvRect.height * p.y));
        }
    }
}
