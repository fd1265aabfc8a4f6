using devDept.Geometry;

/// <summary>Conversions of the geometry points to the stack vectors of the kernel's math.</summary>
internal static class PointConverter
{
    /// <summary>The Euclidean point of a homogeneous control point.</summary>
    public static Vector3 ToVector3(Point4D point)
    {
        return new Vector3(point.X / point.W, point.Y / point.W, point.Z / point.W);
    }

    /// <summary>The plane point of a 2D point, as the polygon point test reads its vertices.</summary>
    public static Coordinate2 ToCoordinate2(Point2D point)
    {
        return new Coordinate2(point.X, point.Y);
    }
}
