using UnityEngine;

namespace EnhancedUI.EnhancedScroller
{
    /// <summary>
    /// Delegate that is called when the scroller scrolls
    /// </summary>
    /// <param name="scroller">A reference to the scroller that is scrolling</param>
    /// <param name="val">The scroll Rect position value (this is the normalized value based on scroll direction)</param>
    /// <param name="scrollPosition">The scroll position (in pixels from the start of the list)</param>
    public delegate void ScrollerScrolledDelegate(EnhancedScroller scroller, Vector2 val, float scrollPosition);
}
