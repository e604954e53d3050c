/*
 * The full-screen clouds effect: builds each camera's command buffer. The pre-setup callback draws
 * first (the sun), then the cloud material is drawn at 1/DownsampleScale of the screen into a
 * temporary target and blitted onto the camera target (straight onto the target at full
 * resolution). The buffer is handed to YYCommandBufferManager, which attaches it at RenderQueue
 * while the camera renders; while the effect is off, it is emptied and taken back.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;

public class YYFullScreenEffectClouds : YYFullScreenEffect
{
    private static readonly int cloudsTextureId = Shader.PropertyToID("_WeatherMakerCloudsTexture");

    protected override WeatherCommandBuffer CreateCommandBuffer(Camera camera, YYTemporalReprojectionState reprojState, WeatherDownsampleScale downsampleScale, Action<WeatherCommandBuffer> preSetupCommandBuffer)
    {
        if (camera == null)
        {
            return null;
        }
        WeatherCommandBuffer buffer = GetOrCreateWeatherMakerCommandBuffer(camera);
        CommandBuffer cmd = buffer.CommandBuffer;
        cmd.Clear();
        buffer.Material = clonedMaterial;
        buffer.RenderQueue = RenderQueue;
        buffer.ReprojectionState = reprojState;
        if (!Enabled || clonedMaterial == null)
        {
            if (YYCommandBufferManager.Instance != null)
            {
                YYCommandBufferManager.Instance.RemoveCommandBuffer(buffer);
            }
            return buffer;
        }
        if (preSetupCommandBuffer != null)
        {
            preSetupCommandBuffer(buffer);
        }
        int scale = (int)downsampleScale;
        if (scale > 1)
        {
            cmd.GetTemporaryRT(cloudsTextureId, Mathf.Max(1, camera.pixelWidth / scale), Mathf.Max(1, camera.pixelHeight / scale), 0, FilterMode.Bilinear);
            cmd.Blit(CameraTargetIdentifier(), cloudsTextureId, clonedMaterial, 0);
            cmd.Blit(cloudsTextureId, CameraTargetIdentifier(), BlitMaterial, 0);
            cmd.ReleaseTemporaryRT(cloudsTextureId);
        }
        else
        {
            cmd.Blit(CameraTargetIdentifier(), CameraTargetIdentifier(), clonedMaterial, 0);
        }
        if (YYCommandBufferManager.Instance != null)
        {
            YYCommandBufferManager.Instance.AddCommandBuffer(buffer);
        }
        return buffer;
    }
}
