// Stand-in for Unity's Gradient, GradientColorKey, GradientAlphaKey and GradientMode (engine API): colour gradients evaluated from keys.
using System;

namespace UnityEngine
{
    public enum GradientMode { Blend = 0, Fixed = 1 }

    public partial struct GradientColorKey
    {
        public Color color;
        public float time;
        public GradientColorKey(Color col, float time) { color = col; this.time = time; }
    }

    public partial struct GradientAlphaKey
    {
        public float alpha;
        public float time;
        public GradientAlphaKey(float alpha, float time) { this.alpha = alpha; this.time = time; }
    }

    public partial class Gradient
    {
        GradientColorKey[] m_ColorKeys = { new GradientColorKey(Color.white, 0f), new GradientColorKey(Color.white, 1f) };
        GradientAlphaKey[] m_AlphaKeys = { new GradientAlphaKey(1f, 0f), new GradientAlphaKey(1f, 1f) };

        public GradientMode mode { get; set; }
        /// <summary>
        /// Both key setters here keep any number of keys, unlike Unity's Gradient, which allows at
        /// most eight colour keys and eight alpha keys.
        /// </summary>
        public GradientColorKey[] colorKeys
        {
            get { return (GradientColorKey[])m_ColorKeys.Clone(); }
            set { m_ColorKeys = (GradientColorKey[])value.Clone(); Array.Sort(m_ColorKeys, (a, b) => a.time.CompareTo(b.time)); }
        }
        public GradientAlphaKey[] alphaKeys
        {
            get { return (GradientAlphaKey[])m_AlphaKeys.Clone(); }
            set { m_AlphaKeys = (GradientAlphaKey[])value.Clone(); Array.Sort(m_AlphaKeys, (a, b) => a.time.CompareTo(b.time)); }
        }

        public void SetKeys(GradientColorKey[] colorKeys, GradientAlphaKey[] alphaKeys) { this.colorKeys = colorKeys; this.alphaKeys = alphaKeys; }

        public Color Evaluate(float time)
        {
            Color c = Color.white;
            int n = m_ColorKeys.Length;
            if (n > 0)
            {
                int i = Find(n, k => m_ColorKeys[k].time, time);
                if (i == 0 || mode == GradientMode.Fixed) c = m_ColorKeys[Math.Min(i, n - 1)].color;
                else if (i == n) c = m_ColorKeys[n - 1].color;
                else
                {
                    GradientColorKey a = m_ColorKeys[i - 1], b = m_ColorKeys[i];
                    c = Color.LerpUnclamped(a.color, b.color, b.time > a.time ? (time - a.time) / (b.time - a.time) : 0f);
                }
            }
            n = m_AlphaKeys.Length;
            c.a = 1f;
            if (n > 0)
            {
                int i = Find(n, k => m_AlphaKeys[k].time, time);
                if (i == 0 || mode == GradientMode.Fixed) c.a = m_AlphaKeys[Math.Min(i, n - 1)].alpha;
                else if (i == n) c.a = m_AlphaKeys[n - 1].alpha;
                else
                {
                    GradientAlphaKey a = m_AlphaKeys[i - 1], b = m_AlphaKeys[i];
                    c.a = Mathf.LerpUnclamped(a.alpha, b.alpha, b.time > a.time ? (time - a.time) / (b.time - a.time) : 0f);
                }
            }
            return c;
        }

        // Index of the first key whose time is >= t (n when t is after every key).
        static int Find(int n, Func<int, float> timeOf, float t)
        {
            int i = 0;
            while (i < n && timeOf(i) < t) i++;
            return i;
        }
    }
}
