/*
 * Renders the camera image through a height-fog material and makes sure the camera produces a
 * depth texture for that material to read. SetHightFog builds a fresh material from the current
 * material's shader, copies the old material's properties into it, overrides the fog and noise
 * values, and caches it as the material every later blit uses. If no material or supported shader
 * exists yet, the call does nothing.
 */
using UnityEngine;

public class HightFogEffect : PostEffectBase
{
    private Camera m_Camera;

    void Awake()
    {
        m_Camera = this.GetComponent<Camera>();
    }

    private void OnEnable()
    {
        // Only a camera with no depth mode is switched, so a mode already set elsewhere is left as
        // it is.
        if (m_Camera.depthTextureMode == DepthTextureMode.None)
        {
            m_Camera.depthTextureMode = DepthTextureMode.Depth;
        }
    }

    void OnRenderImage(RenderTexture source, RenderTexture destination)
    {
        if (_Material)
        {
            Graphics.Blit(source, destination, _Material);
        }
        else
        {
            Graphics.Blit(source, destination);
        }
    }

    public void SetHightFog(float fogDensity, Color fogColor, float fogStart, float fogEnd, float texScale, Vector3 flowDir, float noiseIntensity, float noiseRate)
    {
        Shader curShader = _Material != null ? _Material.shader : null;
        if (curShader == null)
        {
            return;
        }
        if (!curShader.isSupported)
        {
            return;
        }
        shader = curShader;
        var mat = GenerateMaterial(shader);
        // Copying first keeps every property not overridden below, and the fog values written next
        // take precedence.
        mat.CopyPropertiesFromMaterial(_Material);
        mat.SetFloat("_FogDensity", fogDensity);
        mat.SetColor("_FogColor", fogColor);
        mat.SetFloat("_FogStart", fogStart);
        mat.SetFloat("_FogEnd", fogEnd);
        mat.SetFloat("_3DTexScale", texScale);
        mat.SetVector("_3DTexFlowDir", flowDir);
        mat.SetFloat("_NoiseIntensity", noiseIntensity);
        mat.SetFloat("_NoiseRate", noiseRate);
        _material = null;
        // The getter returns a non-null cached field as is, so the next OnRenderImage blits with
        // this new material.
        _material = mat;
    }
}
