/*
 * Per-layer cull distances (0 = the far plane) for the camera on the same object.
 */
using UnityEngine;

public class CameraCullingDistance : MonoBehaviour
{
    public float[] cullDistances = new float[32];

    private void Start()
    {
        UpdateDistances();
    }

    public void SetDistance(int layer, float distance)
    {
        cullDistances[layer] = distance;
        UpdateDistances();
    }

    public void UpdateDistances()
    {
        Camera cam = GetComponent<Camera>();
        if (cam != null)
        {
            cam.layerCullDistances = (float[])cullDistances.Clone();
        }
    }
}
