/*
 * Day-night cycle settings: the time of day in seconds (0 to 86400, wrapped). UpdateFromProfile
 * turns the light manager's suns to that time: at 6:00 a sun shines along the horizon, at 12:00
 * straight down and at 0:00 straight up; moons stand opposite. With updateLights set, each light
 * gets its object's tint and LightPower * LightMultiplier, scaled by how high it stands.
 */
using UnityEngine;

[CreateAssetMenu(menuName = "MySubMenue/Create YYDayNightCycleProfile ")]
public class YYDayNightCycleProfile : ScriptableObject
{
    public const float SecondsPerDay = 86400f;

    [SerializeField]
    private float timeOfDay = SecondsPerDay * 0.5f;

    public float TimeOfDay
    {
        get { return timeOfDay; }
        set { timeOfDay = Mathf.Repeat(value, SecondsPerDay); }
    }

    public void UpdateFromProfile(bool updateLights)
    {
        YYLightManager manager = YYLightManager.Instance;
        if (manager == null)
        {
            return;
        }
        float angle = timeOfDay / SecondsPerDay * 360f - 90f;
        foreach (YYCelestialObject obj in manager.Suns)
        {
            if (obj == null)
            {
                continue;
            }
            obj.transform.rotation = Quaternion.Euler(obj.IsSun ? angle : angle + 180f, obj.RotateYDegrees, 0f);
            Light light = obj.Light;
            if (updateLights && light != null)
            {
                light.color = obj.TintColor * obj.TintIntensity;
                light.intensity = obj.LightPower * obj.LightMultiplier * Mathf.Clamp01(-obj.transform.forward.y);
            }
        }
    }
}
