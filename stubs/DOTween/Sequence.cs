// Stand-in for DOTween's Sequence: a timeline of nested tweens and callbacks played as one tween.
using System;
using System.Collections.Generic;

namespace DG.Tweening
{
    public sealed class Sequence : Tween
    {
        sealed class Item
        {
            public float at;
            public Tween tween;
            public TweenCallback callback;
        }

        readonly List<Item> items = new List<Item>();
        float lastAppendAt, lastPos;

        internal Sequence() { }

        /// <summary>
        /// Adds elements even after the sequence has started, whereas DOTween locks a started
        /// sequence and refuses new ones.
        /// </summary>
        internal Sequence Add(float at, Tween tween, TweenCallback callback)
        {
            if (tween != null)
            {
                DOTween.Untrack(tween);
                tween.parent = this;
                tween.playing = false;
                duration = Math.Max(duration, at + tween.FullDuration);
            }
            else duration = Math.Max(duration, at);
            items.Add(new Item { at = at, tween = tween, callback = callback });
            return this;
        }

        public Sequence Append(Tween t) { lastAppendAt = duration; return Add(duration, t, null); }
        public Sequence Join(Tween t) { return Add(lastAppendAt, t, null); }
        public Sequence Insert(float atPosition, Tween t) { return Add(atPosition, t, null); }
        public Sequence AppendInterval(float interval) { lastAppendAt = duration; duration += interval; return this; }
        public Sequence AppendCallback(TweenCallback callback) { return Add(duration, null, callback); }
        public Sequence InsertCallback(float atPosition, TweenCallback callback) { return Add(atPosition, null, callback); }

        public Sequence Prepend(Tween t)
        {
            float shift = t.FullDuration;
            foreach (Item i in items) i.at += shift;
            duration += shift;
            lastAppendAt = 0;
            return Add(0, t, null);
        }

        internal override void ApplyAt(float t, int loop, float localTime)
        {
            float pos = t * duration;
            if (pos == 0) lastPos = -1;
            foreach (Item i in items.ToArray())
            {
                if (i.callback != null)
                {
                    if (i.at > lastPos && i.at <= pos) i.callback();
                    continue;
                }
                Tween tw = i.tween;
                if (!tw.active || (pos < i.at && !tw.started)) continue;
                float local = Math.Max(0, Math.Min(pos - i.at, tw.FullDuration));
                tw.MoveTo(local, false);
                if (local >= tw.FullDuration && !tw.completed)
                {
                    tw.completed = true;
                    if (tw.onComplete != null) tw.onComplete();
                }
                else if (local < tw.FullDuration) tw.completed = false;
            }
            lastPos = pos;
        }
    }
}
