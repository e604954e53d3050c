// Stand-in for EnhancedScroller's jumps, tweens and snapping.
using System;
using UnityEngine;

namespace EnhancedUI.EnhancedScroller
{
    public partial class EnhancedScroller
    {
        public enum TweenType
        {
            immediate, linear, spring, easeInQuad, easeOutQuad, easeInOutQuad, easeInCubic, easeOutCubic, easeInOutCubic,
            easeInQuart, easeOutQuart, easeInOutQuart, easeInQuint, easeOutQuint, easeInOutQuint, easeInSine, easeOutSine,
            easeInOutSine, easeInExpo, easeOutExpo, easeInOutExpo, easeInCirc, easeOutCirc, easeInOutCirc, easeInBounce,
            easeOutBounce, easeInOutBounce, easeInBack, easeOutBack, easeInOutBack, easeInElastic, easeOutElastic, easeInOutElastic
        }

        TweenType tweenType;
        float tweenFrom, tweenTo, tweenTime, tweenElapsed;
        Action tweenComplete;

        public bool IsTweening { get; private set; }

        public void JumpToDataIndex(int dataIndex, float scrollerOffset = 0, float cellOffset = 0, bool useSpacing = true,
            TweenType tweenType = TweenType.immediate, float tweenTime = 0, Action jumpComplete = null, bool forceCalculateRange = false)
        {
            if (forceCalculateRange || sizes.Count == 0) Resize(true);
            if (sizes.Count == 0) { if (jumpComplete != null) jumpComplete(); return; }
            // In loop mode this always jumps to the data index's copy in the middle third.
            // EnhancedScroller's JumpToDataIndex also takes a loop jump direction, which by
            // default picks the closest copy.
            int cellIndex = Mathf.Clamp(loop ? dataIndex + dataCount : dataIndex, 0, sizes.Count - 1);
            float cellSize = sizes[cellIndex] + (useSpacing ? spacing : 0);
            float target = starts[cellIndex] - scrollerOffset * ScrollRectSize + cellOffset * cellSize;
            StartTween(tweenType, tweenTime, Mathf.Clamp(target, 0, ScrollSize), jumpComplete);
        }

        public void JumpToDataIndexForce(int dataIndex, float scrollerOffset = 0, float cellOffset = 0, bool useSpacing = true,
            TweenType tweenType = TweenType.immediate, float tweenTime = 0, Action jumpComplete = null)
        {
            JumpToDataIndex(dataIndex, scrollerOffset, cellOffset, useSpacing, tweenType, tweenTime, jumpComplete, true);
        }

        // Scrolls so that cell cellIndex - cellOffset starts the view, tweening linearly over tweenTime.
        public void JumpToCellIndex(int cellIndex, int cellOffset, float tweenTime)
        {
            StartTween(TweenType.linear, tweenTime, Mathf.Clamp(GetScrollPositionForCellViewIndex(cellIndex - cellOffset, CellViewPositionEnum.Before), 0, ScrollSize), null);
        }

        public void Snap()
        {
            if (sizes.Count == 0) return;
            // The snap watch point here is scrollPosition plus ScrollRectSize * snapWatchOffset,
            // used as given. EnhancedScroller clamps snapWatchOffset to 0–1 before using it.
            SnapTest(GetCellViewIndexAtPosition(scrollPosition + ScrollRectSize * snapWatchOffset) % Math.Max(1, dataCount));
        }

        // Snaps to the cell of a data index with the snap settings, then reports the snap.
        public void SnapTest(int dataIndex)
        {
            if (sizes.Count == 0) return;
            snapped = true;
            ScrollRect.velocity = Vector2.zero;
            JumpToDataIndex(dataIndex, snapJumpToOffset, snapCellCenterOffset, snapUseCellSpacing, snapTweenType, snapTweenTime, () =>
            {
                lastPosition = scrollPosition;
                int cellIndex = Mathf.Clamp(loop ? dataIndex + dataCount : dataIndex, 0, sizes.Count - 1);
                if (scrollerSnapped != null) scrollerSnapped(this, cellIndex, dataIndex, activeCells.Find(c => c.cellIndex == cellIndex));
                if (snapJumpToCenter && snapJumpToCenterScrolled != null) snapJumpToCenterScrolled(this, dataIndex);
            });
        }

        void StartTween(TweenType type, float time, float target, Action complete)
        {
            if (type == TweenType.immediate || time <= 0)
            {
                ScrollPosition = target;
                if (complete != null) complete();
                return;
            }
            tweenType = type;
            tweenFrom = scrollPosition;
            tweenTo = target;
            tweenTime = time;
            tweenElapsed = 0;
            tweenComplete = complete;
            SetTweening(true);
        }

        void SetTweening(bool on)
        {
            if (IsTweening == on) return;
            IsTweening = on;
            if (scrollerTweeningChanged != null) scrollerTweeningChanged(this, on);
        }

        void Update()
        {
            if (IsTweening)
            {
                tweenElapsed += Time.unscaledDeltaTime;
                float t = Mathf.Clamp01(tweenElapsed / tweenTime);
                ScrollPosition = tweenFrom + (tweenTo - tweenFrom) * Evaluate(tweenType, t);
                lastPosition = scrollPosition;
                if (t >= 1)
                {
                    SetTweening(false);
                    Action done = tweenComplete;
                    tweenComplete = null;
                    if (done != null) done();
                }
                return;
            }
            if (!initialized) return;
            float moved = Mathf.Abs(scrollPosition - lastPosition);
            lastPosition = scrollPosition;
            bool scrolling = moved > 0.001f || Mathf.Abs(LinearVelocity) > 0.001f;
            if (scrolling != IsScrolling)
            {
                IsScrolling = scrolling;
                if (scrollerScrollingChanged != null) scrollerScrollingChanged(this, scrolling);
                if (!scrolling && scrollerEndScrolled != null) scrollerEndScrolled(this, StartDataIndex, EndDataIndex);
            }
            if (scrolling) snapped = false;
            if (snapping && !snapped && Mathf.Abs(LinearVelocity) <= snapVelocityThreshold) Snap();
        }

        static float Evaluate(TweenType type, float t)
        {
            if (type == TweenType.linear) return t;
            if (type == TweenType.spring)
                return (Mathf.Sin(t * Mathf.PI * (0.2f + 2.5f * t * t * t)) * Mathf.Pow(1f - t, 2.2f) + t) * (1f + 1.2f * (1f - t));
            string name = type.ToString().Substring(4);
            return DG.Tweening.EaseMath.Evaluate((DG.Tweening.Ease)Enum.Parse(typeof(DG.Tweening.Ease), name), t, 1.70158f, 0);
        }
    }
}
