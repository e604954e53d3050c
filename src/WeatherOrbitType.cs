/*
 * Weather orbit modes; the two custom modes have explicit values 42 and 43 rather than following
 * on.
 */
using UnityEngine;

public enum WeatherOrbitType
{
    FromEarth,
    OrthographicXY,
    OrthographicXZ,
    CustomOrthographic = 42,
    CustomPerspective = 43
}
