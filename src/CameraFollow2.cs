/*
 * The plainer follow camera: CameraFollow's orbit, zoom and field of view, bound on its own.
 */
using UnityEngine;

public class CameraFollow2 : CameraFollow
{
    public static new CameraFollow2 Bind(GameObject go)
    {
        return go.GetComponent<CameraFollow2>() ?? go.AddComponent<CameraFollow2>();
    }
}
