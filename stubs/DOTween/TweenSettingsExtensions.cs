// Stand-in for DOTween's TweenSettingsExtensions: the chained SetXxx/OnXxx setters of a tween.
using UnityEngine;

namespace DG.Tweening
{
    /// <summary>
    /// Unlike DOTween, whose setters return a null or killed tween untouched, these methods check
    /// neither case: a null tween throws NullReferenceException and a killed one still takes the
    /// new values.
    /// </summary>
    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            t.ease = ease;
            t.easeCurve = null;
            t.easeFunction = null;
            return t;
        }

        public static T SetEase<T>(this T t, Ease ease, float overshoot) where T : Tween
        {
            t.overshootOrAmplitude = overshoot;
            return t.SetEase(ease);
        }

        public static T SetEase<T>(this T t, Ease ease, float amplitude, float period) where T : Tween
        {
            t.period = period;
            return t.SetEase(ease, amplitude);
        }

        public static T SetEase<T>(this T t, AnimationCurve animCurve) where T : Tween
        {
            t.easeCurve = animCurve;
            t.easeFunction = null;
            return t;
        }

        public static T SetEase<T>(this T t, EaseFunction customEase) where T : Tween
        {
            t.easeFunction = customEase;
            t.easeCurve = null;
            return t;
        }

        public static T SetLoops<T>(this T t, int loops) where T : Tween
        {
            if (t.started) return t;
            t.loops = loops == 0 ? 1 : loops < 0 ? -1 : loops;
            return t;
        }

        public static T SetLoops<T>(this T t, int loops, LoopType loopType) where T : Tween
        {
            t.loopType = loopType;
            return t.SetLoops(loops);
        }

        public static T SetDelay<T>(this T t, float delay) where T : Tween
        {
            if (t.started) return t;
            t.delay = t.delayLeft = delay;
            return t;
        }

        public static T SetUpdate<T>(this T t, bool isIndependentUpdate) where T : Tween
        {
            t.isIndependentUpdate = isIndependentUpdate;
            return t;
        }

        public static T SetAutoKill<T>(this T t, bool autoKillOnCompletion = true) where T : Tween
        {
            t.autoKill = autoKillOnCompletion;
            return t;
        }

        public static T SetTarget<T>(this T t, object target) where T : Tween { t.target = target; return t; }
        public static T SetId<T>(this T t, object id) where T : Tween { t.id = id; return t; }
        public static T OnStart<T>(this T t, TweenCallback action) where T : Tween { t.onStart = action; return t; }
        public static T OnPlay<T>(this T t, TweenCallback action) where T : Tween { t.onPlay = action; return t; }
        public static T OnPause<T>(this T t, TweenCallback action) where T : Tween { t.onPause = action; return t; }
        public static T OnRewind<T>(this T t, TweenCallback action) where T : Tween { t.onRewind = action; return t; }
        public static T OnUpdate<T>(this T t, TweenCallback action) where T : Tween { t.onUpdate = action; return t; }
        public static T OnStepComplete<T>(this T t, TweenCallback action) where T : Tween { t.onStepComplete = action; return t; }
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween { t.onComplete = action; return t; }
        public static T OnKill<T>(this T t, TweenCallback action) where T : Tween { t.onKill = action; return t; }
    }
}
