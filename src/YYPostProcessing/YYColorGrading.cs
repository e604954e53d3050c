/*
 * Colour grading settings: grading mode and LUTs, tonemapper and its curve, white balance, tone,
 * channel mixer, lift/gamma/gain trackballs and grading curves.
 */
using System;
using UnityEngine;

namespace YYPostProcessing {
    /// <summary>
    /// The defaults below leave the image unchanged until a volume overrides them: zero offsets,
    /// identity mixer, neutral trackballs and straight curves.
    /// </summary>
    [Serializable]
    public class YYColorGrading : YYPostProcessEffectSettings {
        /// <summary>
        /// externalLut sits beside gradingMode; ldrLut and ldrLutContribution follow further down.
        /// </summary>
        public YYGradingModeParameter gradingMode = new YYGradingModeParameter { value = GradingMode.HighDefinitionRange };
        public YYTextureParameter externalLut = new YYTextureParameter { value = null };
        public YYTonemapperParameter tonemapper = new YYTonemapperParameter { value = Tonemapper.None };
        /// <summary>
        /// The tone curve values are toe and shoulder strength and length, shoulder angle and
        /// gamma, starting at 0, 0.5, 0, 0.5, 0 and 1.
        /// </summary>
        public YYFloatParameter toneCurveToeStrength = new YYFloatParameter { value = 0f };
        public YYFloatParameter toneCurveToeLength = new YYFloatParameter { value = 0.5f };
        public YYFloatParameter toneCurveShoulderStrength = new YYFloatParameter { value = 0f };
        public YYFloatParameter toneCurveShoulderLength = new YYFloatParameter { value = 0.5f };
        public YYFloatParameter toneCurveShoulderAngle = new YYFloatParameter { value = 0f };
        public YYFloatParameter toneCurveGamma = new YYFloatParameter { value = 1f };
        public YYFloatParameter postExposure = new YYFloatParameter { value = 0f };
        [Range(-100f, 100f)] public YYFloatParameter temperature = new YYFloatParameter { value = 0f };
        [Range(-100f, 100f)] public YYFloatParameter tint = new YYFloatParameter { value = 0f };
        public YYColorParameter colorFilter = new YYColorParameter { value = Color.white };
        [Range(-180f, 180f)] public YYFloatParameter hueShift = new YYFloatParameter { value = 0f };
        [Range(-100f, 100f)] public YYFloatParameter saturation = new YYFloatParameter { value = 0f };
        [Range(-100f, 100f)] public YYFloatParameter contrast = new YYFloatParameter { value = 0f };
        /// <summary>
        /// Each mixer value is one output channel's percentage of one input channel; 100 on the
        /// matching channel and 0 elsewhere leaves the colours as they are.
        /// </summary>
        public YYFloatParameter mixerRedOutRedIn = new YYFloatParameter { value = 100f };
        public YYFloatParameter mixerRedOutGreenIn = new YYFloatParameter { value = 0f };
        public YYFloatParameter mixerRedOutBlueIn = new YYFloatParameter { value = 0f };
        public YYFloatParameter mixerGreenOutRedIn = new YYFloatParameter { value = 0f };
        public YYFloatParameter mixerGreenOutGreenIn = new YYFloatParameter { value = 100f };
        public YYFloatParameter mixerGreenOutBlueIn = new YYFloatParameter { value = 0f };
        public YYFloatParameter mixerBlueOutRedIn = new YYFloatParameter { value = 0f };
        public YYFloatParameter mixerBlueOutGreenIn = new YYFloatParameter { value = 0f };
        public YYFloatParameter mixerBlueOutBlueIn = new YYFloatParameter { value = 100f };
        /// <summary>
        /// Lift, gamma and gain start at (1, 1, 1, 0), and their YYTrackball attribute names each
        /// one's mode.
        /// </summary>
        [YYTrackball(YYTrackballAttribute.Mode.Lift)] public YYVector4Parameter lift = new YYVector4Parameter { value = new Vector4(1f, 1f, 1f, 0f) };
        [YYTrackball(YYTrackballAttribute.Mode.Gamma)] public YYVector4Parameter gamma = new YYVector4Parameter { value = new Vector4(1f, 1f, 1f, 0f) };
        [YYTrackball(YYTrackballAttribute.Mode.Gain)] public YYVector4Parameter gain = new YYVector4Parameter { value = new Vector4(1f, 1f, 1f, 0f) };
        [Range(-100f, 100f)] public YYFloatParameter brightness = new YYFloatParameter { value = 0f };
        public YYTextureParameter ldrLut = new YYTextureParameter { value = null };
        [Range(0f, 1f)] public YYFloatParameter ldrLutContribution = new YYFloatParameter { value = 1f };
        /// <summary>
        /// The hue curves pass the loop flag, the saturation and luminance curves don't; all four
        /// pass 0.5 as their zero value, with no keys.
        /// </summary>
        public YYSplineParameter hueVsHueCurve = Curve(0.5f, true, new Vector2(0f, 1f));
        public YYSplineParameter hueVsSatCurve = Curve(0.5f, true, new Vector2(0f, 1f));
        public YYSplineParameter satVsSatCurve = Curve(0.5f, false, new Vector2(0f, 1f));
        public YYSplineParameter lumVsSatCurve = Curve(0.5f, false, new Vector2(0f, 1f));
        /// <summary>
        /// The master and channel curves run straight from (0, 0) to (1, 1) with tangents of 1, so
        /// each input maps to itself.
        /// </summary>
        public YYSplineParameter masterCurve = Curve(0f, false, new Vector2(0f, 1f), new Keyframe(0f, 0f, 1f, 1f), new Keyframe(1f, 1f, 1f, 1f));
        public YYSplineParameter redCurve = Curve(0f, false, new Vector2(0f, 1f), new Keyframe(0f, 0f, 1f, 1f), new Keyframe(1f, 1f, 1f, 1f));
        public YYSplineParameter greenCurve = Curve(0f, false, new Vector2(0f, 1f), new Keyframe(0f, 0f, 1f, 1f), new Keyframe(1f, 1f, 1f, 1f));
        public YYSplineParameter blueCurve = Curve(0f, false, new Vector2(0f, 1f), new Keyframe(0f, 0f, 1f, 1f), new Keyframe(1f, 1f, 1f, 1f));

        /// <summary>
        /// Builds an AnimationCurve from the keys and wraps it in a YYSpline along with the zero
        /// value, loop flag and bounds.
        /// </summary>
        private static YYSplineParameter Curve(float zero, bool loop, Vector2 bounds, params Keyframe[] keys) {
            return new YYSplineParameter { value = new YYSpline(new AnimationCurve(keys), zero, loop, bounds) };
        }
    }
}
