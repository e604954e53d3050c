/*
 * Forwards this camera's pre-cull, pre-render and post-render events to the YYCommandBufferManager
 * instance. The camera itself is passed along, and events are forwarded only while the static
 * cameraEnable flag is set.
 */
using UnityEngine;

public class YYWeatherCamera : MonoBehaviour
{
    private Camera camera;
    
    void Awake()
    {
        camera = this.GetComponent<Camera>();
    }
    
    void OnPreCull()
    {
        if (YYCommandBufferManager.cameraEnable)
        {
            YYCommandBufferManager.Instance.CameraPreCull(camera);
        }
        else
        {
        }
    }
    
    void OnPreRender()
    {
        if (YYCommandBufferManager.cameraEnable)
        {
            YYCommandBufferManager.Instance.CameraPreRender(camera);
        }
    }
    
    void OnPostRender()
    {
        if (YYCommandBufferManager.cameraEnable)
        {
            YYCommandBufferManager.Instance.CameraPostRender(camera);
        }
    }
}
