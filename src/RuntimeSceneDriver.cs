/*
 * Added to a scene's "Main" after the debug scene view loads it without the game: gives the scene a
 * main camera, if it has none, placed to look at the bounds of the scene's renderers.
 */
using UnityEngine;

public class RuntimeSceneDriver : MonoBehaviour
{
    private void Start()
    {
        if (Camera.main != null)
        {
            return;
        }

        Bounds bounds = new Bounds(transform.position, Vector3.zero);
        foreach (Renderer renderer in GetComponentsInChildren<Renderer>())
        {
            bounds.Encapsulate(renderer.bounds);
        }

        GameObject go = new GameObject("Main Camera");
        go.tag = "MainCamera";
        go.transform.SetParent(transform, false);
        go.AddComponent<Camera>();
        float distance = Mathf.Max(10f, bounds.extents.magnitude * 2f);
        go.transform.position = bounds.center + new Vector3(0f, distance * 0.5f, -distance);
        go.transform.LookAt(bounds.center);
    }
}
