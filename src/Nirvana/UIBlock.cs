/*
 * An invisible raycast target: it draws nothing but takes the pointer over its rect, so clicks do
 * not reach the UI beneath it.
 */
using UnityEngine.UI;

namespace Nirvana
{
    public sealed class UIBlock : Graphic
    {
        protected override void OnPopulateMesh(VertexHelper vh)
        {
            vh.Clear();
        }
    }
}
