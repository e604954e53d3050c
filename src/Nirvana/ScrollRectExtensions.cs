/*
 * The game's ScrollRect tweens: the normalized scroll position moved from one value to another
 * over a duration, with an optional completion callback.
 */
using System;
using DG.Tweening;
using DG.Tweening.Core;
using UnityEngine.UI;

namespace Nirvana
{
    public static class ScrollRectExtensions
    {
        public static Tweener DoVerticalPosition(this ScrollRect scrollRect, float from, float to, float duration, Action complete = null)
        {
            return Tween(scrollRect, v => scrollRect.verticalNormalizedPosition = v, from, to, duration, complete);
        }

        public static Tweener DoHorizontalPosition(this ScrollRect scrollRect, float from, float to, float duration, Action complete = null)
        {
            return Tween(scrollRect, v => scrollRect.horizontalNormalizedPosition = v, from, to, duration, complete);
        }

        private static Tweener Tween(ScrollRect scrollRect, DOSetter<float> setter, float from, float to, float duration, Action complete)
        {
            Tweener tweener = DOTween.To(setter, from, to, duration);
            tweener.SetTarget(scrollRect);
            if (complete != null)
            {
                tweener.OnComplete(() => complete());
            }

            return tweener;
        }
    }
}
