// Stand-in for DOTween's shortcut extensions (ShortcutExtensions and the UI module): tweens bound to components.
using UnityEngine;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        /// <summary>
        /// The snapping flag is ignored here and in the three anchor-position tweens below; DOTween
        /// rounds the tweened values to whole numbers when it is set.
        /// </summary>
        public static Tweener DOSizeDelta(this RectTransform target, Vector2 endValue, float duration, bool snapping = false)
        {
            return DOTween.To(() => target.sizeDelta, x => target.sizeDelta = x, endValue, duration).SetTarget(target);
        }

        public static Tweener DOAnchorPos(this RectTransform target, Vector2 endValue, float duration, bool snapping = false)
        {
            return DOTween.To(() => target.anchoredPosition, x => target.anchoredPosition = x, endValue, duration).SetTarget(target);
        }

        public static Tweener DOAnchorPosX(this RectTransform target, float endValue, float duration, bool snapping = false)
        {
            return DOTween.To(() => target.anchoredPosition.x, x => target.anchoredPosition = new Vector2(x, target.anchoredPosition.y), endValue, duration).SetTarget(target);
        }

        public static Tweener DOAnchorPosY(this RectTransform target, float endValue, float duration, bool snapping = false)
        {
            return DOTween.To(() => target.anchoredPosition.y, y => target.anchoredPosition = new Vector2(target.anchoredPosition.x, y), endValue, duration).SetTarget(target);
        }

        public static Tweener DOFade(this CanvasGroup target, float endValue, float duration)
        {
            return DOTween.To(() => target.alpha, x => target.alpha = x, endValue, duration).SetTarget(target);
        }

        public static Tweener DOFieldOfView(this Camera target, float endValue, float duration)
        {
            return DOTween.To(() => target.fieldOfView, x => target.fieldOfView = x, endValue, duration).SetTarget(target);
        }

        public static Tweener DOColor(this LineRenderer target, Color2 startValue, Color2 endValue, float duration)
        {
            return DOTween.To(x => { target.startColor = x.ca; target.endColor = x.cb; }, startValue, endValue, duration).SetTarget(target);
        }

        public static int DOKill(this Component target, bool complete = false) { return DOTween.Kill(target, complete); }
        public static int DOComplete(this Component target, bool withCallbacks = false) { return DOTween.Complete(target, withCallbacks); }
        public static int DOFlip(this Component target) { return DOTween.Flip(target); }
        public static int DOGoto(this Component target, float to, bool andPlay = false) { return DOTween.Goto(target, to, andPlay); }
        public static int DOPause(this Component target) { return DOTween.Pause(target); }
        public static int DOPlay(this Component target) { return DOTween.Play(target); }
        public static int DOPlayBackwards(this Component target) { return DOTween.PlayBackwards(target); }
        public static int DOPlayForward(this Component target) { return DOTween.PlayForward(target); }
        public static int DORestart(this Component target, bool includeDelay = true) { return DOTween.Restart(target, includeDelay); }
        public static int DORewind(this Component target, bool includeDelay = true) { return DOTween.Rewind(target, includeDelay); }
        public static int DOSmoothRewind(this Component target) { return DOTween.SmoothRewind(target); }
        public static int DOTogglePause(this Component target) { return DOTween.TogglePause(target); }
    }
}
