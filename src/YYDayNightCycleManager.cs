/*
 * Drives the day-night cycle from the hour slider, in edit mode as well as play mode. While Auto
 * is on, Start refreshes the profile once, and every frame after that stores the hour in seconds
 * as the profile's time of day and refreshes it again.
 */
using UnityEngine;
[ExecuteInEditMode]
public class YYDayNightCycleManager : MonoBehaviour
{
    public YYDayNightCycleProfile DayNightProfile;

    private static YYDayNightCycleManager instance;
    public float TimeOfDay {
        get
        {
            return DayNightProfile.TimeOfDay;
        }
        set
        {
            DayNightProfile.TimeOfDay = value;
        }
    }
    public bool Auto = true;

    [Range(0, 24)]
    public float hour = 12;
    void Start()
    {
        if (Auto)
        {
            DayNightProfile.UpdateFromProfile(true);
        }
    }

    void Update()
    {
        if (Auto)
        {
            // For example, an hour of 12 becomes 43200 seconds; an unassigned DayNightProfile
            // throws here.
            TimeOfDay = hour * 60.0f * 60.0f;
            DayNightProfile.UpdateFromProfile(true);
        }
    }
    public static YYDayNightCycleManager Instance { get { return YYWeather.FindOrCreateInstance(ref instance, true); } }
}
