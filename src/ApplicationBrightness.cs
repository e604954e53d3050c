/*
 * The brightness of the game's screen, from 0 to 1. The device's own brightness control is not
 * reachable here, so the value is kept by the game.
 */
using UnityEngine;

public static class ApplicationBrightness
{
    private static float brightness = 1f;

    public static void SetApplicationBrightnessTo(float value)
    {
        brightness = Mathf.Clamp01(value);
    }

    public static float GetApplicationBrightness()
    {
        return brightness;
    }
}
