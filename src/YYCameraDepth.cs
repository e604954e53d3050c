/*
 * Redirects the main camera into a pair of screen-sized temporary colour and depth buffers and
 * publishes the depth buffer to all shaders as _YYDepthTexture with _DepthType set to 1. After
 * each render, the colour buffer is copied to the screen. On disable, the flag is reset to 0, the
 * buffers are released and the camera's target is cleared. The last enabled instance is reachable
 * through Instance.
 */
using UnityEngine;

public class YYCameraDepth : MonoBehaviour {

    public RenderTexture depthRT;
    public RenderTexture colorRT;

    static YYCameraDepth instance;
    Camera _Camera;

    public static YYCameraDepth Instance
    {
        get { return instance; }
    }

    void OnEnable()
    {
        instance = this;

        _Camera = Camera.main;

        InitBuffer(_Camera);
    }

    public void InitBuffer(Camera bufferCam)
    {
        // Buffers are allocated only once, at the screen size at that moment; later calls only
        // rebind them.
        if (colorRT == null)
        {
            // The colour buffer uses an HDR format whenever the camera allows HDR.
            var rtFormat = bufferCam.allowHDR ? defaultHDRRenderTextureFormat : RenderTextureFormat.Default;
            colorRT = RenderTexture.GetTemporary(Screen.width, Screen.height, 0, rtFormat);
            depthRT = RenderTexture.GetTemporary(Screen.width, Screen.height, 24, RenderTextureFormat.Depth);
        }
        // Colour and depth go to separate textures, so the depth buffer can be sampled on its own.
        bufferCam.SetTargetBuffers(colorRT.colorBuffer, depthRT.depthBuffer);
        Shader.SetGlobalTexture("_YYDepthTexture", depthRT);
        Shader.SetGlobalFloat("_DepthType", 1);
    }

    void OnDisable()
    {
        instance = null;

        Shader.SetGlobalFloat("_DepthType", 0);
        ReleaseBuffer(_Camera);
    }

    public void ReleaseBuffer(Camera bufferCam)
    {
        if (colorRT != null)
        {
            RenderTexture.ReleaseTemporary(colorRT);
            RenderTexture.ReleaseTemporary(depthRT);
            colorRT = null;
            depthRT = null;
        }
        bufferCam.targetTexture = null;
    }

    void OnPreRender()
    {
    }

    void OnPostRender()
    {
        // A null destination makes the blit write the colour buffer to the screen.
        Graphics.Blit(colorRT, null as RenderTexture);
    }

    static RenderTextureFormat defaultHDRRenderTextureFormat
    {
        get { return RenderTextureFormat.DefaultHDR; }
    }
}
