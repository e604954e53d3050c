// Stand-in for DOTween's Tween: timing, delay, loops, easing, direction and callbacks of one tween.
using System;
using UnityEngine;

namespace DG.Tweening
{
    public abstract class Tween
    {
        public object id;
        public object target;
        public float timeScale = 1;
        public TweenCallback onPlay, onPause, onRewind, onUpdate, onStepComplete, onComplete, onKill;
        internal TweenCallback onStart;
        internal float duration, delay, delayLeft, elapsed;
        internal int loops = 1;
        internal LoopType loopType;
        internal Ease ease = DOTween.defaultEaseType;
        internal AnimationCurve easeCurve;
        internal EaseFunction easeFunction;
        internal float overshootOrAmplitude = DOTween.defaultEaseOvershootOrAmplitude, period = DOTween.defaultEasePeriod;
        internal bool isIndependentUpdate, autoKill = DOTween.defaultAutoKill, active = true, playing, started, backwards, completed;
        internal Sequence parent;

        internal float FullDuration { get { return loops < 0 ? float.PositiveInfinity : duration * loops; } }

        internal void Advance(float dt)
        {
            if (!active || !playing) return;
            dt *= timeScale;
            if (delayLeft > 0)
            {
                delayLeft -= dt;
                if (delayLeft > 0) return;
                dt = -delayLeft;
                delayLeft = 0;
            }
            MoveTo(elapsed + (backwards ? -dt : dt), true);
        }

        // Moves to a time on the whole timeline (all loops), renders and fires the callbacks crossed.
        internal void MoveTo(float time, bool fromUpdate)
        {
            if (!started) Startup();
            float prev = elapsed;
            elapsed = Math.Max(0, Math.Min(time, FullDuration));
            // Fires only when loops is not 1, and only as elapsed moves forward; DOTween's
            // OnStepComplete also fires when a single-loop tween completes.
            if (duration > 0 && loops != 1 && onStepComplete != null && (int)(elapsed / duration) > (int)(prev / duration)) onStepComplete();
            Render();
            if (onUpdate != null) onUpdate();
            if (!fromUpdate) return;
            if (!backwards && elapsed >= FullDuration) Finish();
            else if (backwards && elapsed <= 0)
            {
                playing = false;
                if (onRewind != null) onRewind();
            }
        }

        internal void Startup()
        {
            started = true;
            OnStartup();
            if (onStart != null) onStart();
        }

        internal void Render()
        {
            int loop = 0;
            float local = elapsed;
            if (duration > 0)
            {
                loop = (int)(elapsed / duration);
                if (loops >= 0 && loop >= loops) loop = loops - 1;
                local = elapsed - loop * duration;
            }
            float t = duration > 0 ? local / duration : 1;
            if (loopType == LoopType.Yoyo && (loop & 1) == 1) t = 1 - t;
            ApplyAt(t, loopType == LoopType.Incremental ? loop : 0, local);
        }

        internal float EaseValue(float t)
        {
            if (easeFunction != null) return easeFunction(t * duration, duration, overshootOrAmplitude, period);
            if (easeCurve != null) return easeCurve.Evaluate(t);
            return EaseMath.Evaluate(ease, t, overshootOrAmplitude, period);
        }

        void Finish()
        {
            playing = false;
            completed = true;
            if (onComplete != null) onComplete();
            if (autoKill && parent == null) Kill();
        }

        protected virtual void OnStartup() { }
        internal abstract void ApplyAt(float t, int loop, float localTime);

        public void Kill(bool complete = false)
        {
            if (!active) return;
            if (complete) Complete();
            active = false;
            playing = false;
            if (onKill != null) onKill();
        }

        public void Complete() { Complete(false); }

        public void Complete(bool withCallbacks)
        {
            if (!active || loops < 0) return;
            if (!started) Startup();
            delayLeft = 0;
            backwards = false;
            elapsed = FullDuration;
            Render();
            if (withCallbacks || !completed) Finish();
        }

        public void Pause() { if (playing && onPause != null) onPause(); playing = false; }
        /// <summary>
        /// Plays even a tween that has already completed, which then fires onComplete again on its
        /// next step; DOTween's Play leaves a completed forward tween alone.
        /// </summary>
        public void Play() { if (!active) return; if (!playing && onPlay != null) onPlay(); playing = true; DOTween.Track(this); }
        public void PlayForward() { backwards = false; Play(); }
        public void PlayBackwards() { backwards = true; Play(); }
        public void SmoothRewind() { PlayBackwards(); }
        public void TogglePause() { if (playing) Pause(); else Play(); }
        public void Flip() { backwards = !backwards; }

        public void Restart(bool includeDelay = true)
        {
            backwards = false;
            completed = false;
            delayLeft = includeDelay ? delay : 0;
            elapsed = 0;
            if (started) Render();
            Play();
        }

        public void Rewind(bool includeDelay = true)
        {
            playing = false;
            completed = false;
            delayLeft = includeDelay ? delay : 0;
            elapsed = 0;
            if (started) Render();
            if (onRewind != null) onRewind();
        }

        public void Goto(float to, bool andPlay = false)
        {
            delayLeft = 0;
            MoveTo(to, false);
            playing = andPlay;
            if (andPlay) DOTween.Track(this);
        }

        public bool IsActive() { return active; }
        public bool IsPlaying() { return active && playing; }
        public bool IsComplete() { return completed; }
        public bool IsBackwards() { return backwards; }
        public float Duration(bool includeLoops = true) { return includeLoops ? FullDuration : duration; }
        public float Elapsed(bool includeLoops = true) { return includeLoops || duration <= 0 ? elapsed : elapsed % duration; }
        public int CompletedLoops() { return duration > 0 ? (int)(elapsed / duration) : 0; }
    }

    public abstract class Tweener : Tween
    {
    }

    // A tween of one value between a start and an end, read and written through getter/setter.
    internal sealed class ValueTweener<T> : Tweener
    {
        readonly Core.DOGetter<T> getter;
        readonly Core.DOSetter<T> setter;
        readonly Func<T, T, float, T> lerp;
        T from, to;
        readonly bool fixedStart;

        internal ValueTweener(Core.DOGetter<T> getter, Core.DOSetter<T> setter, T from, T to, float duration, Func<T, T, float, T> lerp, bool fixedStart)
        {
            this.getter = getter;
            this.setter = setter;
            this.from = from;
            this.to = to;
            this.duration = duration;
            this.lerp = lerp;
            this.fixedStart = fixedStart;
        }

        protected override void OnStartup()
        {
            if (!fixedStart && getter != null) from = getter();
        }

        internal override void ApplyAt(float t, int loop, float localTime)
        {
            setter(lerp(from, to, loop + EaseValue(t)));
        }
    }
}
