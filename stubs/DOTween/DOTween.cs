// Stand-in for DOTween's DOTween class: creates tweens and steps them once a frame from the host.
using System;
using System.Collections.Generic;
using DG.Tweening.Core;
using UnityEngine;

namespace DG.Tweening
{
    public static class DOTween
    {
        public static Ease defaultEaseType = Ease.OutQuad;
        public static float defaultEaseOvershootOrAmplitude = 1.70158f;
        public static float defaultEasePeriod;
        public static bool defaultAutoKill = true;
        public static LoopType defaultLoopType = LoopType.Restart;
        public static float timeScale = 1;

        static readonly List<Tween> tweens = new List<Tween>();
        static DOTweenComponent component;

        // True once the host has started calling ManualUpdate each frame.
        public static bool Installed { get; set; }

        /// <summary>
        /// Does nothing and returns nothing here, unlike DOTween's Init, which sets up the engine;
        /// this stub instead builds its updating object when the first tween starts.
        /// </summary>
        public static void Init() { }

        // The host calls this once a frame with Time.deltaTime and Time.unscaledDeltaTime.
        public static void ManualUpdate(float deltaTime, float unscaledDeltaTime)
        {
            Installed = true;
            // Steps every active top-level tween, whereas DOTween's ManualUpdate steps only tweens
            // set to manual update; because DOTweenComponent already calls this each frame, an
            // extra call from the host steps the tweens twice.
            foreach (Tween t in tweens.ToArray())
                if (t.active && t.parent == null) t.Advance((t.isIndependentUpdate ? unscaledDeltaTime : deltaTime) * timeScale);
            tweens.RemoveAll(t => !t.active || t.parent != null);
        }

        internal static void Track(Tween t)
        {
            if (t.parent == null && !tweens.Contains(t)) tweens.Add(t);
        }

        internal static void Untrack(Tween t) { tweens.Remove(t); }

        internal static T Start<T>(T t) where T : Tween
        {
            if (component == null)
            {
                var go = new GameObject("[DOTween]");
                UnityEngine.Object.DontDestroyOnLoad(go);
                component = go.AddComponent<DOTweenComponent>();
            }
            t.delayLeft = t.delay;
            t.loopType = defaultLoopType;
            t.playing = true;
            tweens.Add(t);
            return t;
        }

        public static Tweener To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
        {
            return Start(new ValueTweener<float>(getter, setter, 0, endValue, duration, (a, b, k) => a + (b - a) * k, false));
        }

        public static Tweener To(DOSetter<float> setter, float startValue, float endValue, float duration)
        {
            return Start(new ValueTweener<float>(null, setter, startValue, endValue, duration, (a, b, k) => a + (b - a) * k, true));
        }

        public static Tweener To(DOGetter<Vector2> getter, DOSetter<Vector2> setter, Vector2 endValue, float duration)
        {
            return Start(new ValueTweener<Vector2>(getter, setter, Vector2.zero, endValue, duration, Vector2.LerpUnclamped, false));
        }

        public static Tweener To(DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 endValue, float duration)
        {
            return Start(new ValueTweener<Vector3>(getter, setter, Vector3.zero, endValue, duration, Vector3.LerpUnclamped, false));
        }

        public static Tweener To(DOGetter<Color> getter, DOSetter<Color> setter, Color endValue, float duration)
        {
            return Start(new ValueTweener<Color>(getter, setter, default(Color), endValue, duration, Color.LerpUnclamped, false));
        }

        internal static Tweener To(DOSetter<Color2> setter, Color2 startValue, Color2 endValue, float duration)
        {
            return Start(new ValueTweener<Color2>(null, setter, startValue, endValue, duration,
                (a, b, k) => new Color2(Color.LerpUnclamped(a.ca, b.ca, k), Color.LerpUnclamped(a.cb, b.cb, k)), true));
        }

        public static Sequence Sequence() { return Start(new Sequence()); }

        static int Each(object targetOrId, Action<Tween> action)
        {
            int n = 0;
            foreach (Tween t in tweens.ToArray())
                if (t.active && (targetOrId == null || Equals(t.target, targetOrId) || Equals(t.id, targetOrId))) { action(t); n++; }
            return n;
        }

        public static int Kill(object targetOrId, bool complete = false) { return Each(targetOrId, t => t.Kill(complete)); }
        public static int KillAll(bool complete = false) { return Each(null, t => t.Kill(complete)); }
        public static int Complete(object targetOrId, bool withCallbacks = false) { return Each(targetOrId, t => t.Complete(withCallbacks)); }
        public static int Pause(object targetOrId) { return Each(targetOrId, t => t.Pause()); }
        public static int Play(object targetOrId) { return Each(targetOrId, t => t.Play()); }
        public static int PlayForward(object targetOrId) { return Each(targetOrId, t => t.PlayForward()); }
        public static int PlayBackwards(object targetOrId) { return Each(targetOrId, t => t.PlayBackwards()); }
        public static int Restart(object targetOrId, bool includeDelay = true) { return Each(targetOrId, t => t.Restart(includeDelay)); }
        public static int Rewind(object targetOrId, bool includeDelay = true) { return Each(targetOrId, t => t.Rewind(includeDelay)); }
        public static int SmoothRewind(object targetOrId) { return Each(targetOrId, t => t.SmoothRewind()); }
        public static int TogglePause(object targetOrId) { return Each(targetOrId, t => t.TogglePause()); }
        public static int Flip(object targetOrId) { return Each(targetOrId, t => t.Flip()); }
        public static int Goto(object targetOrId, float to, bool andPlay = false) { return Each(targetOrId, t => t.Goto(to, andPlay)); }
        public static bool IsTweening(object targetOrId) { return Each(targetOrId, t => { }) > 0; }
        public static int TotalPlayingTweens() { return tweens.FindAll(t => t.active && t.playing).Count; }
    }

    // Steps the tweens once a frame, as DOTween's own hidden component does.
    public class DOTweenComponent : MonoBehaviour
    {
        void Update() { DOTween.ManualUpdate(Time.deltaTime, Time.unscaledDeltaTime); }
    }
}
