/*
 * Drives a full-screen cloud effect through a per-camera command buffer. On enable it creates the
 * effect and registers for each camera's pre-cull. Every LateUpdate it hands the effect the cloud
 * material and a callback. At pre-cull the effect builds that camera's buffer, and the callback
 * first draws the sun's mesh into it. Disabling disposes the effect.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;

[CreateAssetMenu(menuName = "MySubMenue/Create YYCloudProfile ")]
public class YYCloudProfile : ScriptableObject {
    public float CloudCoverTotal { get; private set; }
}
public class YYFullScreenClouds : MonoBehaviour {
    
    [Header("Full Screen Clouds - profile")]
    [Tooltip("Cloud profile")]
    [SerializeField]
    private YYCloudProfile _CloudProfile;

    public Material Material;
    private static YYFullScreenClouds instance;
    private YYFullScreenEffect effect;
    public YYCloudProfile CloudProfile => _CloudProfile;
    public CameraEvent RenderQueue = CameraEvent.BeforeImageEffectsOpaque;
    private Action<WeatherCommandBuffer> preSetupCommandBufferAction;
    
    void OnEnable() {
        // Cached once so LateUpdate hands over the same delegate each frame instead of allocating
        // a new one.
        preSetupCommandBufferAction = PreSetupCommandBuffer;

        // The effect is created only once, so re-enabling reuses it; RenderQueue is copied at
        // creation, and later changes to the field do not reach the effect.
        EnsureProfile();

        // Registration happens only if the manager exists at enable time.
        if (YYCommandBufferManager.Instance != null) {
            YYCommandBufferManager.Instance.RegisterPreCull(CameraPreCull, this);
        }
    }

    void OnDisable()
    {
        if (effect != null)
        {
            effect.Dispose();
        }
    }
    private void EnsureProfile() {
        if (effect == null) {
            effect = new YYFullScreenEffectClouds() {
                CommandBufferName = "WeatherMakerFullScreenCloudsScript",
                RenderQueue = RenderQueue
            };
        }
    }
    void LateUpdate() {
        // Passes no blur material and no property-update callback; this relies on OnEnable having
        // created the effect.
        effect.SetupEffect(Material, null, null, enabled, preSetupCommandBufferAction);
    }

    private void CameraPreCull(Camera camera) {
        effect.PreCullCamera(camera);
    }
    private void PreSetupCommandBuffer(WeatherCommandBuffer cmdBuffer) {
        RenderCelestialObject(YYLightManager.Instance.SunPerspective, cmdBuffer.CommandBuffer);
    }

    private void RenderCelestialObject(YYCelestialObject obj, CommandBuffer cmd) {
        // Skips the draw and logs when the sun, its mesh, the renderer or its material is missing.
        if (obj == null || obj.MeshFilter == null || obj.MeshFilter.sharedMesh == null || obj.Renderer == null || obj.Renderer.sharedMaterial == null) {
            Debug.Log("RenderCelestialObject fail");
            return;
        }
        // The world matrix is rebuilt from the transform each time, so the sun is drawn where it
        // currently stands.
        cmd.DrawMesh(obj.MeshFilter.sharedMesh, Matrix4x4.TRS(obj.transform.position, obj.transform.rotation, obj.transform.lossyScale), obj.Renderer.sharedMaterial);
    }
    public static YYFullScreenClouds Instance => YYWeather.FindOrCreateInstance<YYFullScreenClouds>(ref instance, false);
}
