/*
 * One quality level of the QualityConfig: its name and the engine quality settings it applies.
 */
using System;
using UnityEngine;

namespace Nirvana
{
    /// <summary>
    /// Every field except ShadowQuality is written to Unity's global QualitySettings by Apply, so
    /// the last level applied wins; the shadow setting comes from the caller's argument instead.
    /// </summary>
    [Serializable]
    public sealed class QualityLevel
    {
        public string Name;
        public int PixelLightCount = 4;
        /// <summary>
        /// In Unity, 0 keeps textures at full resolution, and each step up halves them once more.
        /// </summary>
        public int MasterTextureLimit;
        /// <summary>
        /// Unity takes 0, 2, 4 or 8 MSAA samples here.
        /// </summary>
        public int AntiAliasing;
        public ShadowQuality ShadowQuality = ShadowQuality.All;
        public float ShadowDistance = 150f;
        public float LodBias = 2f;

        internal void Apply(ShadowQuality shadows)
        {
            QualitySettings.pixelLightCount = PixelLightCount;
            QualitySettings.masterTextureLimit = MasterTextureLimit;
            QualitySettings.antiAliasing = AntiAliasing;
            QualitySettings.shadows = shadows;
            QualitySettings.shadowDistance = ShadowDistance;
            QualitySettings.lodBias = LodBias;
        }
    }
}
