/*
 * On every rendered frame, writes the inspector wave strength, total factor and width into the
 * material, then blits the image through it. When no material can be built, the image is copied
 * through unchanged.
 */
using UnityEngine;

public class YYWaveEffect : PostEffectBase
{
    /// <summary>
    /// The range only limits the inspector slider; code can still assign other values.
    /// </summary>
    [Range(0, 1)]
    public float waveStrength = 0;
    public float totalFactor = 20;
    public float waveWith = 0.25f;
    
    void OnRenderImage(RenderTexture source, RenderTexture destination)
    {
        if (_Material)
        {
            _Material.SetFloat("_WaveStrength", waveStrength);
            _Material.SetFloat("_TotalFactor", totalFactor);
            _Material.SetFloat("_WaveWith", waveWith);
            Graphics.Blit(source, destination, _Material);
        }
        else
        {
            Graphics.Blit(source, destination);
        }
    }
}
