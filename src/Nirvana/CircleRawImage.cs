/*
 * A RawImage drawn as a circle (an ellipse filling its rect) made of SegmentCount triangles; the
 * texture is mapped through uvRect.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Nirvana
{
    public sealed class CircleRawImage : RawImage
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
            if (mainTexture == null)
            {
                vh.Clear();
                return;
            }

            CircleImage.Fill(vh, GetPixelAdjustedRect(), color, uvRect, segmentCount);
        }
    }
}
