using devDept.Geometry;

/// <summary>
/// A contact point of the tool with a triangle of the stock, and what it touched (<see cref="Kind"/>:
/// a vertex, an edge or a facet).
/// </summary>
internal sealed class Hit : Vector33
{
    public PickType Kind;

    public Hit(double x, double y, double z)
        : base(x, y, z)
    {
    }

    public Hit(double x, double y, double z, PickType type)
        : base(x, y, z)
    {
        Kind = type;
    }

    public Hit(Vector33 point)
        : base(point)
    {
    }

    public Hit(Vector33 point, PickType type)
        : base(point)
    {
        Kind = type;
    }

    /// <summary>True when the point lies inside the triangle (or on its border) seen from above.</summary>
    public bool IsInsideTriangle(SpatialItem triangle, Point3D[] vertices)
    {
        Point3D a = vertices[triangle.V1];
        Point3D b = vertices[triangle.V2];
        Point3D c = vertices[triangle.V3];
        double area = Side(a, b, c.X, c.Y);
        if (area == 0.0)
            return false;
        double tolerance = 1e-12 * System.Math.Abs(area);
        // The point is inside when it lies on the same side of each edge as the opposite corner.
        return Side(a, b, X, Y) * area >= -tolerance && Side(b, c, X, Y) * area >= -tolerance && Side(c, a, X, Y) * area >= -tolerance;
    }

    private static double Side(Point3D from, Point3D to, double x, double y)
    {
        return (to.X - from.X) * (y - from.Y) - (to.Y - from.Y) * (x - from.X);
    }
}
