using UnityEngine;

namespace EnhancedUI.EnhancedScroller
{
    /// <summary>
    /// Delegate that is called when a cell view changes visibility.
    /// </summary>
    /// <param name="cellView">The cell view that is either visible or invisible</param>
    public delegate void CellViewVisibilityChangedDelegate(EnhancedScrollerCellView cellView);
}
