/*
 * Tweens of a ScrollRect's normalized scroll position. When the target lies within
 * snappingThreshold of the current position, the tween takes no time and the view snaps there.
 */
using System;
using DG.Tweening;
using UnityEngine.UI;

public static class ScrollRectExtensions
{
    public static Tweener DoHorizontalPosition(this ScrollRect scrollRect, float position, float duration, float snappingThreshold, Action onComplete)
    {
        float from = scrollRect.horizontalNormalizedPosition;
        return Start(scrollRect, from, position, duration, snappingThreshold, onComplete, x => scrollRect.horizontalNormalizedPosition = x);
    }

    public static Tweener DoVerticalPosition(this ScrollRect scrollRect, float position, float duration, float snappingThreshold, Action onComplete)
    {
        float from = scrollRect.verticalNormalizedPosition;
        return Start(scrollRect, from, position, duration, snappingThreshold, onComplete, x => scrollRect.verticalNormalizedPosition = x);
    }

    private static Tweener Start(ScrollRect scrollRect, float from, float to, float duration, float snappingThreshold, Action onComplete, DG.Tweening.Core.DOSetter<float> setter)
    {
        // A new tween replaces one still running on the same view, and the drag inertia stops.
        DOTween.Kill(scrollRect);
        scrollRect.StopMovement();
        if (Math.Abs(to - from) <= snappingThreshold)
        {
            duration = 0;
        }

        Tweener tweener = DOTween.To(setter, from, to, duration).SetTarget(scrollRect);
        if (onComplete != null)
        {
            tweener.OnComplete(() => onComplete());
        }

        return tweener;
    }
}
