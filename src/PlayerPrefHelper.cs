/*
 * Typed preference helpers over PlayerPrefs: each getter gives the default when the key is missing;
 * booleans are kept as 1 or 0.
 */
using UnityEngine;

public static class PlayerPrefHelper
{
    public static float GetFloat(string key, float defaultValue)
    {
        return PlayerPrefs.HasKey(key) ? PlayerPrefs.GetFloat(key) : defaultValue;
    }

    public static void SetFloat(string key, float value)
    {
        PlayerPrefs.SetFloat(key, value);
    }

    public static bool GetBool(string key, bool defaultValue)
    {
        return PlayerPrefs.HasKey(key) ? PlayerPrefs.GetInt(key) != 0 : defaultValue;
    }

    public static void SetBool(string key, bool value)
    {
        PlayerPrefs.SetInt(key, value ? 1 : 0);
    }
}
