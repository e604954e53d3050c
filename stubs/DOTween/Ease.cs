// Stand-in for DOTween's Ease enum and its easing equations (Penner's curves).
using System;

namespace DG.Tweening
{
    public enum Ease
    {
        Unset, Linear, InSine, OutSine, InOutSine, InQuad, OutQuad, InOutQuad, InCubic, OutCubic, InOutCubic,
        InQuart, OutQuart, InOutQuart, InQuint, OutQuint, InOutQuint, InExpo, OutExpo, InOutExpo,
        InCirc, OutCirc, InOutCirc, InElastic, OutElastic, InOutElastic, InBack, OutBack, InOutBack,
        InBounce, OutBounce, InOutBounce, Flash, InFlash, OutFlash, InOutFlash
    }

    internal static class EaseMath
    {
        const float HalfPi = (float)(Math.PI / 2), TwoPi = (float)(Math.PI * 2);

        // t in [0,1]; s is the overshoot (Back) or amplitude (Elastic), p the period (Elastic).
        public static float Evaluate(Ease ease, float t, float s, float p)
        {
            switch (ease)
            {
                case Ease.InSine: return 1 - (float)Math.Cos(t * HalfPi);
                case Ease.OutSine: return (float)Math.Sin(t * HalfPi);
                case Ease.InOutSine: return -0.5f * ((float)Math.Cos(Math.PI * t) - 1);
                case Ease.InQuad: return t * t;
                case Ease.OutQuad: return -t * (t - 2);
                case Ease.InOutQuad: return t < 0.5f ? 2 * t * t : -2 * t * t + 4 * t - 1;
                case Ease.InCubic: return t * t * t;
                case Ease.OutCubic: t -= 1; return t * t * t + 1;
                case Ease.InOutCubic: return t < 0.5f ? 4 * t * t * t : 1 + 4 * (t - 1) * (t - 1) * (t - 1);
                case Ease.InQuart: return t * t * t * t;
                case Ease.OutQuart: t -= 1; return 1 - t * t * t * t;
                case Ease.InOutQuart: if (t < 0.5f) return 8 * t * t * t * t; t -= 1; return 1 - 8 * t * t * t * t;
                case Ease.InQuint: return t * t * t * t * t;
                case Ease.OutQuint: t -= 1; return t * t * t * t * t + 1;
                case Ease.InOutQuint: if (t < 0.5f) return 16 * t * t * t * t * t; t -= 1; return 1 + 16 * t * t * t * t * t;
                case Ease.InExpo: return t <= 0 ? 0 : (float)Math.Pow(2, 10 * (t - 1));
                case Ease.OutExpo: return t >= 1 ? 1 : 1 - (float)Math.Pow(2, -10 * t);
                case Ease.InOutExpo:
                    if (t <= 0 || t >= 1) return t <= 0 ? 0 : 1;
                    return t < 0.5f ? 0.5f * (float)Math.Pow(2, 20 * t - 10) : 1 - 0.5f * (float)Math.Pow(2, -20 * t + 10);
                case Ease.InCirc: return 1 - (float)Math.Sqrt(1 - t * t);
                case Ease.OutCirc: t -= 1; return (float)Math.Sqrt(1 - t * t);
                case Ease.InOutCirc:
                    return t < 0.5f ? 0.5f * (1 - (float)Math.Sqrt(1 - 4 * t * t)) : 0.5f * ((float)Math.Sqrt(1 - (2 * t - 2) * (2 * t - 2)) + 1);
                case Ease.InBack: return t * t * ((s + 1) * t - s);
                case Ease.OutBack: t -= 1; return t * t * ((s + 1) * t + s) + 1;
                case Ease.InOutBack:
                    s *= 1.525f; t *= 2;
                    if (t < 1) return 0.5f * (t * t * ((s + 1) * t - s));
                    t -= 2; return 0.5f * (t * t * ((s + 1) * t + s) + 2);
                case Ease.InElastic: return 1 - Elastic(1 - t, s, p);
                case Ease.OutElastic: return Elastic(t, s, p);
                case Ease.InOutElastic: return t < 0.5f ? 0.5f * (1 - Elastic(1 - 2 * t, s, p)) : 0.5f * (1 + Elastic(2 * t - 1, s, p));
                case Ease.InBounce: return 1 - Bounce(1 - t);
                case Ease.OutBounce: return Bounce(t);
                case Ease.InOutBounce: return t < 0.5f ? 0.5f * (1 - Bounce(1 - 2 * t)) : 0.5f * (1 + Bounce(2 * t - 1));
                // Linear, Unset and the four Flash eases all land here as linear; DOTween's Flash
                // eases instead flash back and forth a number of times set by the period.
                default: return t;
            }
        }

        static float Elastic(float t, float a, float p)
        {
            if (t <= 0 || t >= 1) return t <= 0 ? 0 : 1;
            if (p <= 0) p = 0.3f;
            float shift;
            if (a < 1) { a = 1; shift = p / 4; }
            else shift = p / TwoPi * (float)Math.Asin(1 / a);
            return a * (float)Math.Pow(2, -10 * t) * (float)Math.Sin((t - shift) * TwoPi / p) + 1;
        }

        static float Bounce(float t)
        {
            if (t < 1 / 2.75f) return 7.5625f * t * t;
            if (t < 2 / 2.75f) { t -= 1.5f / 2.75f; return 7.5625f * t * t + 0.75f; }
            if (t < 2.5f / 2.75f) { t -= 2.25f / 2.75f; return 7.5625f * t * t + 0.9375f; }
            t -= 2.625f / 2.75f; return 7.5625f * t * t + 0.984375f;
        }
    }
}
