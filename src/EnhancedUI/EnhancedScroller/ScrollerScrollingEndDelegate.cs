using UnityEngine;

namespace EnhancedUI.EnhancedScroller
{
    /// <summary>
    /// Delegate that is called when the scrolling motion has finished.
    /// </summary>
    /// <param name="scroller">A reference to the scroller that started or stopped scrolling</param>
    /// <param name="startIndex">The starting cell index of what is visible in the scroller</param>
    /// <param name="endIndex">The ending cell index of what is visible in the scroller</param>
    public delegate void ScrollerScrollingEndDelegate(EnhancedScroller scroller, int startIndex, int endIndex);
}
