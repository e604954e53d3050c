using UnityEngine;

namespace EnhancedUI.EnhancedScroller
{
    /// <summary>
    /// Delegate that is called when the scroller has snapped to a particular point in the list.
    /// </summary>
    /// <param name="scroller">A reference to the scroller that is scrolling</param>
    public delegate void ScrollerSnappedDelegate(EnhancedScroller scroller, int cellIndex, int dataIndex, EnhancedScrollerCellView cellView);
}
