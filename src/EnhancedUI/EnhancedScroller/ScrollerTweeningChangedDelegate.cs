using UnityEngine;

namespace EnhancedUI.EnhancedScroller
{
    /// <summary>
    /// Delegate that is called when the scroller has started or stopped a tween.
    /// </summary>
    /// <param name="scroller">A reference to the scroller that started or stopped tweening</param>
    /// <param name="tweening">If true, the scroller is tweening.  If false, the scroller has stopped tweening.</param>
    public delegate void ScrollerTweeningChangedDelegate(EnhancedScroller scroller, bool tweening);
}
