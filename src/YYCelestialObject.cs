/*
 * A sun or moon of the weather sky: its orbit kind, tint, light power and scale, and the
 * renderer, mesh and light on its object. The gradient lookup runs from 0 when it shines straight
 * up (below the horizon) through 0.5 at the horizon to 1 when it shines straight down.
 */
using UnityEngine;

public class YYCelestialObject : MonoBehaviour
{
    public bool IsSun = true;
    public WeatherOrbitType OrbitType = WeatherOrbitType.FromEarth;
    public float RotateYDegrees;
    public Color TintColor = Color.white;
    public float TintIntensity = 1f;
    public float Scale = 0.02f;
    public float LightPower = 1f;
    public float LightMultiplier = 1f;
    public float ShaftMultiplier = 1f;
    public Vector3 HorizonMultiplier = new Vector3(1f, 1f, 1f);

    public Renderer Renderer { get { return GetComponent<Renderer>(); } }
    public MeshFilter MeshFilter { get { return GetComponent<MeshFilter>(); } }
    public Light Light { get { return GetComponent<Light>(); } }
    public Collider Collider { get { return GetComponent<Collider>(); } }

    public bool OrbitTypeIsPerspective
    {
        get { return OrbitType == WeatherOrbitType.FromEarth || OrbitType == WeatherOrbitType.CustomPerspective; }
    }

    /// <summary>
    /// Where the object stands in the main camera's viewport (zero without a main camera).
    /// </summary>
    public Vector3 ViewportPosition
    {
        get { return Camera.main == null ? Vector3.zero : Camera.main.WorldToViewportPoint(transform.position); }
    }

    public bool IsActive { get { return isActiveAndEnabled; } }

    public bool LightIsActive { get { return IsActive && Light != null && Light.enabled && Light.intensity > 0f; } }

    public float GetGradientLookup()
    {
        return Mathf.Clamp01((1f - transform.forward.y) * 0.5f);
    }

    public Color GetGradientColor(Gradient gradient)
    {
        return gradient == null ? Color.white : gradient.Evaluate(GetGradientLookup());
    }
}
