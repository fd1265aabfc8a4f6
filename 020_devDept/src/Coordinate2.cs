/// <summary>
/// A point of the plane, x (knx) and y (kny), as an axis-aligned segment gives it and the polygon
/// point test reads it.
/// </summary>
internal readonly struct Coordinate2
{
    internal readonly double knx;

    internal readonly double kny;

    internal Coordinate2(double x, double y)
    {
        knx = x;
        kny = y;
    }
}
