/*
 * Serializable latitude and longitude pair, as Geocode.GetLocation returns it.
 */
using System;

[Serializable]
public class LatLong
{
    public double latitude;
    public double longitude;
}
