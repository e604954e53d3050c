/*
 * Base for full-screen effects that keep one command buffer per camera. SetupEffect stores the
 * material, the blur material, the enabled flag and two callbacks. PreCullCamera asks the
 * overridable CreateCommandBuffer to build the camera's buffer, passing the stored pre-setup
 * callback. PreRenderCamera finds the camera's buffer and invokes the property-update callback.
 * Dispose detaches and releases every buffer, and the buffers live in a list of camera/buffer
 * pairs searched linearly.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering;

public class WeatherCommandBuffer {
    public CommandBuffer CommandBuffer;
    public Camera Camera;
    public Material Material;
    public WeatherCameraType CameraType { get; set; }
    public YYTemporalReprojectionState ReprojectionState;
    public CameraEvent RenderQueue;
}
public class YYFullScreenEffect : IDisposable {
    public string CommandBufferName { get; set; }
    public Material Material;
    /// <summary>
    /// SetupEffect assigns the caller's material here directly. Dispose destroys it only when its
    /// name contains "(clone)", the suffix Unity adds to instantiated objects.
    /// </summary>
    protected Material clonedMaterial;
    protected bool Enabled;
    public Action<WeatherCommandBuffer> UpdateMaterialProperties { get; set; }
    private Action<WeatherCommandBuffer> preSetupCommandBuffer;

    /// <summary>
    /// Dispose detaches buffers from cameras at this event, so it has to match the event they were
    /// attached at.
    /// </summary>
    public CameraEvent RenderQueue = CameraEvent.BeforeForwardAlpha;
    public BlendMode SourceBlendMode = BlendMode.One;
    public BlendMode DestBlendMode = BlendMode.OneMinusSrcAlpha;

    [Tooltip("Blur shader type")]
    public BlurShaderType BlurShaderType;

    [Tooltip("Material for blurring")]
    public Material BlurMaterial;

    [Tooltip("Material to render the final pass if needed, not all setups will need this but it should be set anyway")]
    public Material BlitMaterial;
    

    public WeatherDownsampleScale DownsampleScale = WeatherDownsampleScale.SixteenthResolution;

    [Tooltip("做径向模糊的缩放比例，比DownsampleScale  的缩放比例大时，才起作用")]
    public WeatherDownsampleScale DownsampleScalePostProcess = WeatherDownsampleScale.HalfResolution;

    /// <summary>
    /// Holds at most one entry per camera; entries are added only by
    /// GetOrCreateWeatherMakerCommandBuffer and stay until Dispose.
    /// </summary>
    private readonly List<KeyValuePair<Camera, WeatherCommandBuffer>> weatherMakerCommandBuffers = new List<KeyValuePair<Camera, WeatherCommandBuffer>>();

    /// <summary>
    /// Expected to run every frame; each call overwrites all stored settings rather than merging
    /// them.
    /// </summary>
    public void SetupEffect(Material material, Material blurMaterial, Action<WeatherCommandBuffer> updateMaterialProperties, bool enabled, Action<WeatherCommandBuffer> preSetupCommandBuffer) {
        clonedMaterial = material;
        BlurMaterial = blurMaterial;
        Enabled = enabled;
        UpdateMaterialProperties = updateMaterialProperties;
        this.preSetupCommandBuffer = preSetupCommandBuffer;
    }

    /// <summary>
    /// Passes no reprojection state along with the DownsampleScale field. The buffer that comes
    /// back is not kept here.
    /// </summary>
    public void PreCullCamera(Camera camera, bool integratedTemporalReprojection = true) {
        YYTemporalReprojectionState reprojState = null;
        WeatherDownsampleScale downsampleScale = DownsampleScale;

        // update the command buffer
        WeatherCommandBuffer buffer = CreateCommandBuffer(camera, reprojState, downsampleScale, preSetupCommandBuffer);
    }

    /// <summary>
    /// A buffer counts only when the key and its stored camera are this camera, and its material
    /// and command buffer are set. The callback runs for the first such entry, and then the search
    /// stops.
    /// </summary>
    public void PreRenderCamera(Camera camera) {
        foreach (KeyValuePair<Camera, WeatherCommandBuffer> kv in weatherMakerCommandBuffers) {
            if (kv.Key == camera && kv.Value != null && kv.Value.Camera == camera && kv.Value.Camera != null && kv.Value.Material != null && kv.Value.CommandBuffer != null) {
                UpdateMaterialProperties.Invoke(kv.Value);
                break;
            }
        }
    }

    /// <summary>
    /// Linear search by camera. The first call for a camera creates a Normal-type buffer named
    /// CommandBufferName and appends it; later calls return that same object.
    /// </summary>
    protected WeatherCommandBuffer GetOrCreateWeatherMakerCommandBuffer(Camera camera) {
        foreach (KeyValuePair<Camera, WeatherCommandBuffer> kv in weatherMakerCommandBuffers) {
            if (kv.Key == camera) {
                return kv.Value;
            }
        }
        WeatherCommandBuffer b = new WeatherCommandBuffer() { Camera = camera, CameraType = WeatherCameraType.Normal, CommandBuffer = new CommandBuffer() { name = CommandBufferName } };
        weatherMakerCommandBuffers.Add(new KeyValuePair<Camera, WeatherCommandBuffer>(camera, b));
        return b;
    }

    /// <summary>
    /// The base version builds nothing and returns null; subclasses supply the real buffer.
    /// </summary>
    protected virtual WeatherCommandBuffer CreateCommandBuffer(Camera camera,
        YYTemporalReprojectionState reprojState, WeatherDownsampleScale downsampleScale, Action<WeatherCommandBuffer> preSetupCommandBuffer) {
        return null;

    }
    
    public static RenderTargetIdentifier CameraTargetIdentifier() {
        return BuiltinRenderTextureType.CameraTarget;
    }

    /// <summary>
    /// Destroys the cloned material only in play mode, then unregisters the buffers from the
    /// manager. It then detaches each buffer from its camera and clears and releases it; cameras
    /// that were already destroyed compare equal to null and are skipped. A second call finds the
    /// list empty.
    /// </summary>
    public void Dispose() {
        if (Application.isPlaying && clonedMaterial != null && clonedMaterial.name.IndexOf("(clone)", StringComparison.OrdinalIgnoreCase) >= 0) {
            UnityEngine.Object.DestroyImmediate(clonedMaterial);
            clonedMaterial = null;
        }
        if (YYCommandBufferManager.Instance != null) {
            foreach (KeyValuePair<Camera, WeatherCommandBuffer> command in weatherMakerCommandBuffers) {
                YYCommandBufferManager.Instance.RemoveCommandBuffer(command.Value);
            }
        }
        foreach (KeyValuePair<Camera, WeatherCommandBuffer> kv in weatherMakerCommandBuffers) {
            if (kv.Value != null && kv.Value.CommandBuffer != null) {
                if (kv.Key != null) {
                    kv.Key.RemoveCommandBuffer(RenderQueue, kv.Value.CommandBuffer);
                }
                kv.Value.CommandBuffer.Clear();
                kv.Value.CommandBuffer.Release();
            }
        }
        weatherMakerCommandBuffers.Clear();
        Enabled = false;
    }
}
