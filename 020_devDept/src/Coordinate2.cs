/// <summary>
/// A point of the plane, x (X) and y (Y), as an axis-aligned segment gives it and the polygon
/// point test reads it.
/// </summary>
internal readonly struct Coordinate2
{
    internal readonly double X;

    internal readonly double Y;

    internal Coordinate2(double x, double y)
    {
        X = x;
        Y = y;
    }
}
