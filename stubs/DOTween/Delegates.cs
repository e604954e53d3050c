// Stand-in for DOTween's delegate and value types (DG.Tweening / DG.Tweening.Core).
using UnityEngine;

namespace DG.Tweening
{
    public delegate void TweenCallback();
    public delegate void TweenCallback<in T>(T value);
    public delegate float EaseFunction(float time, float duration, float overshootOrAmplitude, float period);

    public enum LoopType { Restart, Yoyo, Incremental }

    /// <summary>
    /// Has no arithmetic operators, unlike DOTween's Color2.
    /// </summary>
    public struct Color2
    {
        public Color ca, cb;

        public Color2(Color ca, Color cb)
        {
            this.ca = ca;
            this.cb = cb;
        }
    }
}

namespace DG.Tweening.Core
{
    public delegate T DOGetter<out T>();
    public delegate void DOSetter<in T>(T pNewValue);
}
