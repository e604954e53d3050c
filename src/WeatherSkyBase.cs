/*
 * Camera kinds for the weather sky, and downsample scales valued 0 for disabled and 1 to 16 for
 * the named factors.
 */
using UnityEngine;

public enum WeatherCameraType
{
    Normal,
    Reflection,
    CubeMap,
    Other
}

public enum WeatherDownsampleScale
{
    Disabled = 0,
    FullResolution = 1,
    HalfResolution = 2,
    QuarterResolution = 4,
    EighthResolution = 8,
    SixteenthResolution = 16
}
