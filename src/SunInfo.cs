/*
 * Plain data holder for one solar position result. It holds the input date, time, observer
 * coordinates and axis tilt, the resulting up and down sun vectors, and the day's dawn, sunrise,
 * sunset and dusk times. It also keeps intermediate astronomical values such as Julian days,
 * declination and sidereal time. It has no methods, so whatever fills it decides the units and
 * keeps the fields consistent.
 */
using System;

using UnityEngine;

/// <summary>
/// Every member is a public mutable field, so a new instance holds defaults until assigned: a
/// default DateTime, zero doubles, zero vectors and zero TimeSpans.
/// </summary>
public class SunInfo
{
    //
    // Summary:
    //     ///
    //     Date and Time on which the sun's position is calculated
    //     ///
    public DateTime DateTime;

    //
    // Summary:
    //     ///
    //     Latitude of the observation point on the earth
    //     ///
    public double Latitude;

    //
    // Summary:
    //     ///
    //     Longitude of the observation point on the earth
    //     ///
    public double Longitude;

    //
    // Summary:
    //     ///
    //     Axis tilt of the earth
    //     ///
    public double AxisTilt;

    //
    // Summary:
    //     ///
    //     Vector of the sun
    //     ///
    public Vector3 UnitVectorUp;

    //
    // Summary:
    //     ///
    //     Vector of the sun
    //     ///
    public Vector3 UnitVectorDown;

    //
    // Summary:
    //     ///
    //     Dawn time
    //     ///
    public TimeSpan Dawn;

    //
    // Summary:
    //     ///
    //     Sunrise time
    //     ///
    public TimeSpan SunRise;

    //
    // Summary:
    //     ///
    //     sunset time
    //     ///
    public TimeSpan SunSet;

    //
    // Summary:
    //     ///
    //     Dusk time
    //     ///
    public TimeSpan Dusk;

    //
    // Summary:
    //     ///
    //     Time of the sun, used in the calculation of the sun. Generally, a date and time
    //     for a given time. Expressed as a numerical value in days
    //     ///
    public double JulianDays;

    //
    // Summary:
    //     ///
    //     Sunshine angle relative to the plane of the Earth's central circle
    //     ///
    public double Declination;

    //
    // Summary:
    //     ///
    //     Right ascension of the sun
    //     ///
    public double RightAscension;

    //
    // Summary:
    //     ///
    //     Azimuth of the sun
    //     ///
    public double Azimuth;

    //
    // Summary:
    //     ///
    //     Sun altitude
    //     ///
    public double Altitude;

    //
    // Summary:
    //     ///
    //     Sun's average anomaly
    //     ///
    public double SolarMeanAnomaly;

    //
    // Summary:
    //     ///
    //     Ecliptic longitude of the sun
    //     ///
    public double EclipticLongitude;

    //
    // Summary:
    //     ///
    //     Sidereal time
    //     ///
    public double SiderealTime;
}
