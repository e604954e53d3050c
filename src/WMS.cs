/*
 * Shader property ids shared by the weather scripts.
 */
using UnityEngine;

public static class WMS
{
    public static readonly int _WeatherMakerSkyMie = Shader.PropertyToID("_WeatherMakerSkyMie");
}
