/*
 * Ties the sky profile to each camera's pre-cull step. On enable it registers a callback with the
 * command buffer manager, and that callback passes the camera, this object and the perspective sun
 * to UpdateSkySphere. The registration is keyed by this component and is removed only when it is
 * destroyed.
 */
using UnityEngine;

/// <summary>
/// Sky sphere manager
/// </summary>
[ExecuteInEditMode]
public class YYSkySphere : MonoBehaviour
{
    public YYSkyProfile yYSkyProfile;

    void OnEnable()
    {
        if (YYCommandBufferManager.Instance != null)
        {
            YYCommandBufferManager.Instance.RegisterPreCull(CameraPreCull, this);
        }
    }

    private void CameraPreCull(Camera camera)
    {
        // The callback stays registered while the component is disabled, so isActiveAndEnabled is
        // what stops the work.
        if (yYSkyProfile != null && camera != null && isActiveAndEnabled && YYLightManager.Instance != null)
        {
            yYSkyProfile.UpdateSkySphere(
                camera,
                null,
                gameObject,
                YYLightManager.Instance.SunPerspective);
        }
    }

    void OnDestroy()
    {
        if (YYCommandBufferManager.Instance != null)
        {
            YYCommandBufferManager.Instance.UnregisterPreCull(this);
        }
    }
}
