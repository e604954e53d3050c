using UnityEngine;

namespace EnhancedUI.EnhancedScroller
{
    /// <summary>
    /// Delegate that is called when the scroller jumps to a cell to center it.
    /// </summary>
    /// <param name="scroller">A reference to the scroller that is jumping to center</param>
    /// <param name="jumpIndex">The index of the cell that is jumped to</param>
    public delegate void ScrollerSnapJumpToCenterDelegate(EnhancedScroller scroller, int jumpIndex);
}
