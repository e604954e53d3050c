// Stand-in for Unity's AnimationCurve, Keyframe, WrapMode and WeightedMode (engine API): keyed curves evaluated with Hermite/Bezier maths.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum WrapMode { Once = 1, Loop = 2, PingPong = 4, Default = 0, ClampForever = 8, Clamp = 1 }

    public enum WeightedMode { None = 0, In = 1, Out = 2, Both = 3 }

    public partial struct Keyframe
    {
        public const float DefaultWeight = 1f / 3f;

        public Keyframe(float time, float value) : this(time, value, 0f, 0f) { }
        public Keyframe(float time, float value, float inTangent, float outTangent) : this(time, value, inTangent, outTangent, DefaultWeight, DefaultWeight) { }
        public Keyframe(float time, float value, float inTangent, float outTangent, float inWeight, float outWeight) : this()
        {
            this.time = time; this.value = value; this.inTangent = inTangent; this.outTangent = outTangent; this.inWeight = inWeight; this.outWeight = outWeight;
        }

        public float time { get; set; }
        public float value { get; set; }
        public float inTangent { get; set; }
        public float outTangent { get; set; }
        public float inWeight { get; set; }
        public float outWeight { get; set; }
        public WeightedMode weightedMode { get; set; }
    }

    public partial class AnimationCurve
    {
        readonly List<Keyframe> m_Keys = new List<Keyframe>();

        public AnimationCurve() { }
        public AnimationCurve(params Keyframe[] keys) { this.keys = keys; }

        public WrapMode preWrapMode { get; set; }
        public WrapMode postWrapMode { get; set; }
        public int length { get { return m_Keys.Count; } }
        public Keyframe this[int index] { get { return m_Keys[index]; } }
        public Keyframe[] keys
        {
            get { return m_Keys.ToArray(); }
            set
            {
                m_Keys.Clear();
                if (value != null) m_Keys.AddRange(value);
                m_Keys.Sort((a, b) => a.time.CompareTo(b.time));
            }
        }

        public int AddKey(float time, float value) { return AddKey(new Keyframe(time, value)); }
        public int AddKey(Keyframe key)
        {
            int i = 0;
            while (i < m_Keys.Count && m_Keys[i].time < key.time) i++;
            if (i < m_Keys.Count && m_Keys[i].time == key.time) return -1;
            m_Keys.Insert(i, key);
            return i;
        }
        public int MoveKey(int index, Keyframe key)
        {
            m_Keys.RemoveAt(index);
            int i = AddKey(key);
            return i >= 0 ? i : index;
        }
        public void RemoveKey(int index) { m_Keys.RemoveAt(index); }

        public float Evaluate(float time)
        {
            int n = m_Keys.Count;
            if (n == 0) return 0f;
            if (n == 1) return m_Keys[0].value;
            float first = m_Keys[0].time, last = m_Keys[n - 1].time, span = last - first;
            if (time < first) time = Wrap(time, first, span, preWrapMode, true);
            else if (time > last) time = Wrap(time, first, span, postWrapMode, false);
            if (time <= first) return m_Keys[0].value;
            if (time >= last) return m_Keys[n - 1].value;
            int i = 1;
            while (m_Keys[i].time < time) i++;
            return Segment(m_Keys[i - 1], m_Keys[i], time);
        }

        static float Wrap(float time, float first, float span, WrapMode mode, bool before)
        {
            if (span <= 0f) return first;
            if (mode == WrapMode.Loop) return first + Mathf.Repeat(time - first, span);
            if (mode == WrapMode.PingPong) return first + Mathf.PingPong(time - first, span);
            return before ? first : first + span;
        }

        static float Segment(Keyframe k0, Keyframe k1, float time)
        {
            float dt = k1.time - k0.time, m0 = k0.outTangent, m1 = k1.inTangent;
            if (float.IsInfinity(m0) || float.IsInfinity(m1)) return k0.value;
            bool wOut = (k0.weightedMode & WeightedMode.Out) != 0, wIn = (k1.weightedMode & WeightedMode.In) != 0;
            if (!wOut && !wIn)
            {
                float s = (time - k0.time) / dt, s2 = s * s, s3 = s2 * s;
                return (2f * s3 - 3f * s2 + 1f) * k0.value + (s3 - 2f * s2 + s) * dt * m0 + (-2f * s3 + 3f * s2) * k1.value + (s3 - s2) * dt * m1;
            }
            // Weighted tangents: a cubic Bezier in (time, value); find the parameter whose time matches.
            float w0 = wOut ? k0.outWeight : Keyframe.DefaultWeight, w1 = wIn ? k1.inWeight : Keyframe.DefaultWeight;
            float x1 = w0 * dt, x2 = dt - w1 * dt, y0 = k0.value, y1 = y0 + w0 * dt * m0, y3 = k1.value, y2 = y3 - w1 * dt * m1;
            float x = time - k0.time, lo = 0f, hi = 1f, u = 0.5f;
            for (int it = 0; it < 40; it++)
            {
                u = (lo + hi) * 0.5f;
                if (Bezier(0f, x1, x2, dt, u) < x) lo = u; else hi = u;
            }
            return Bezier(y0, y1, y2, y3, u);
        }
        static float Bezier(float p0, float p1, float p2, float p3, float u)
        {
            float v = 1f - u;
            return v * v * v * p0 + 3f * v * v * u * p1 + 3f * v * u * u * p2 + u * u * u * p3;
        }

        public static AnimationCurve Constant(float timeStart, float timeEnd, float value) { return Linear(timeStart, value, timeEnd, value); }
        public static AnimationCurve Linear(float timeStart, float valueStart, float timeEnd, float valueEnd)
        {
            if (timeStart == timeEnd) return new AnimationCurve(new Keyframe(timeStart, valueStart));
            float tangent = (valueEnd - valueStart) / (timeEnd - timeStart);
            return new AnimationCurve(new Keyframe(timeStart, valueStart, 0f, tangent), new Keyframe(timeEnd, valueEnd, tangent, 0f));
        }
        public static AnimationCurve EaseInOut(float timeStart, float valueStart, float timeEnd, float valueEnd)
        {
            if (timeStart == timeEnd) return new AnimationCurve(new Keyframe(timeStart, valueStart));
            return new AnimationCurve(new Keyframe(timeStart, valueStart, 0f, 0f), new Keyframe(timeEnd, valueEnd, 0f, 0f));
        }
    }
}
