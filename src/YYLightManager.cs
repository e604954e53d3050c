/*
 * Keeps the weather sky's suns and moons. SunPerspective is the first active sun on a perspective
 * orbit; the sky sphere places it and the full-screen clouds draw it.
 */
using System.Collections.Generic;
using UnityEngine;

public class YYLightManager : MonoBehaviour
{
    private static YYLightManager instance;

    public List<YYCelestialObject> Suns = new List<YYCelestialObject>();

    public static YYLightManager Instance { get { return YYWeather.FindOrCreateInstance(ref instance, false); } }

    public YYCelestialObject SunPerspective
    {
        get
        {
            foreach (YYCelestialObject sun in Suns)
            {
                if (sun != null && sun.IsSun && sun.IsActive && sun.OrbitTypeIsPerspective)
                {
                    return sun;
                }
            }
            return null;
        }
    }
}
