/*
 * A UI raycast blocker: an invisible graphic over its rect that takes the pointer so that the UI
 * under it gets no touches.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Nirvana
{
    [RequireComponent(typeof(RectTransform))]
    public class UIBlock : Graphic
    {
        protected override void OnPopulateMesh(VertexHelper vh)
        {
            vh.Clear();
        }
    }
}
