/*
 * Helpers for the weather singletons. FindOrCreateInstance returns the cached component, else the
 * one in the scene, else (when create is set) a new object holding it.
 */
using UnityEngine;

public static class YYWeather
{
    public static T FindOrCreateInstance<T>(ref T instance, bool create) where T : Component
    {
        if (instance == null)
        {
            instance = Object.FindObjectOfType<T>();
            if (instance == null && create)
            {
                instance = new GameObject(typeof(T).Name).AddComponent<T>();
            }
        }
        return instance;
    }
}
