/*
 * Places suns on the sky and passes a Mie scattering vector to the sky shaders, once for each
 * camera. UpdateSkySphere first moves every perspective-orbit sun onto a sphere sized from the
 * camera's far clip plane. It then sets the global Mie vector from the atmosphere profile's MieG.
 */
using UnityEngine;

/// <summary>
/// Sky profile
/// </summary>
[CreateAssetMenu(menuName = "MySubMenue/Create YYSkyProfile ")]
public class YYSkyProfile : ScriptableObject
{

    public YYAtmosphereProfile AtmosphereProfile;

    /// <summary>
    /// Update the sky sphere shader parameters
    /// </summary>
    /// <param name="camera">Camera</param>
    /// <param name="material">Sky material</param>
    /// <param name="skySphere">Sky sphere game object</param>
    /// <param name="sun">Sun</param>
    public void UpdateSkySphere(Camera camera, Material material, GameObject skySphere, YYCelestialObject sun)
    {
        SetSkySphereScalesAndPositions(camera, skySphere);
        SetShaderSkyParameters(camera, material, sun);
    }

    private void SetShaderSkyParameters(Camera camera, Material material, YYCelestialObject sun)
    {
        SetGlobalSkyParameters(AtmosphereProfile.MieG, sun);
    }

    internal static void SetGlobalSkyParameters(float skyAtmosphereMie, YYCelestialObject sun)
    {
        // With no sun, the global vector keeps whatever value was last set.
        if (sun == null)
        {
            return;
        }
        // The vector is built from -g: for g = 0.76, mieInv is -0.76 and its square is 0.5776,
        // giving x = 1.5 * 0.4224 / 2.5776 ≈ 0.2458, y = 1.5776 and z = -1.52.
        float mieInv = -skyAtmosphereMie;
        float mieInvSquared = mieInv * mieInv;

        Shader.SetGlobalVector(WMS._WeatherMakerSkyMie, new Vector4(
            1.5f * ((1.0f - mieInvSquared) / (2.0f + mieInvSquared)),
            1.0f + mieInvSquared,
            2.0f * mieInv, 0.0f));
    }

    private void SetSkySphereScalesAndPositions(Camera camera, GameObject skySphere)
    {
             // sun on sky sphere
        float skyScale = camera.farClipPlane * 0.72f;
        Vector3 pos = camera.transform.position;
        // For a far plane of 1000, skyScale is 720 and sunScale is 360, so each sun sits 720 * 0.9
        // - 360 = 288 units from the camera, behind it along the sun's forward axis.
        float sunScale = skyScale * 0.5f;

        // set position/rotation/scale of celestial objects
        foreach (YYCelestialObject sun in YYLightManager.Instance.Suns)
        {
            // Null entries in the list and suns without a perspective orbit are left where they
            // are.
            if (sun != null && sun.OrbitTypeIsPerspective)
            {
                // move the sun on the sky
                Vector3 dir = sun.transform.forward * (skyScale * 0.9f - sunScale);
                sun.transform.position = (pos - dir);
                sun.transform.localScale = new Vector3(sunScale, sunScale, sunScale);
            }
        }
    }
}
