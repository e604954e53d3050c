using UnityEngine;

namespace EnhancedUI.EnhancedScroller
{
    /// <summary>
    /// Delegate that is called when scrolling has started or stopped.
    /// </summary>
    /// <param name="scroller">A reference to the scroller that started or stopped scrolling</param>
    /// <param name="scrolling">If true, the scroller is scrolling.  If false, the scroller has stopped scrolling.</param>
    public delegate void ScrollerScrollingChangedDelegate(EnhancedScroller scroller, bool scrolling);
}
