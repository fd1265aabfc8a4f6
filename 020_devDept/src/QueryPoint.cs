using System;
using devDept.Geometry;

/// <summary>
/// A tool position of the drop-cutter search: the point under which the tool is dropped onto the
/// triangles, its height <see cref="Z"/> lifted to the highest contact found so far, and the
/// contact that lifted it.
/// </summary>
internal class QueryPoint : Vector33
{
    private Hit contact;

    /// <summary>The contact that lifted the point last (null while none has).</summary>
    public Hit Contact => contact;

    /// <summary>The distance in XY to <paramref name="point"/>.</summary>
    public double DistanceTo(Vector33 point)
    {
        double dx = X - point.X;
        double dy = Y - point.Y;
        return Math.Sqrt(dx * dx + dy * dy);
    }

    /// <summary>The distance in XY to the line through <paramref name="p1"/> and <paramref name="p2"/>.</summary>
    public double LineDistance(Vector33 p1, Vector33 p2)
    {
        double dx = p2.X - p1.X;
        double dy = p2.Y - p1.Y;
        double length = Math.Sqrt(dx * dx + dy * dy);
        if (length == 0.0)
            return DistanceTo(p1);
        return Math.Abs(dx * (p1.Y - Y) - dy * (p1.X - X)) / length;
    }

    /// <summary>True while the point lies below the top of the triangle's box, so the triangle can still lift it.</summary>
    public bool IsBelow(SpatialItem triangle)
    {
        return Z < triangle.Box.Max.Z;
    }

    /// <summary>Lifts the point to <paramref name="height"/> with <paramref name="hit"/> as contact when that is higher.</summary>
    public bool Lift(double height, Hit hit)
    {
        if (height <= Z)
            return false;
        Z = height;
        contact = hit;
        return true;
    }

    /// <summary>Lifts the point when the facet contact lies inside the triangle.</summary>
    public bool LiftOnFacet(double height, Hit hit, SpatialItem triangle, Point3D[] vertices)
    {
        return hit.IsInsideTriangle(triangle, vertices) && Lift(height, hit);
    }

    /// <summary>Lifts the point when the edge contact lies on the edge from <paramref name="start"/> along <paramref name="direction"/>.</summary>
    public bool LiftOnEdge(double height, Hit hit, Vector33 start, Vector33 direction)
    {
        double squared = direction.X * direction.X + direction.Y * direction.Y;
        if (squared == 0.0)
            return false;
        double t = ((hit.X - start.X) * direction.X + (hit.Y - start.Y) * direction.Y) / squared;
        if (t < -1e-12 || t > 1.0 + 1e-12)
            return false;
        return Lift(height, hit);
    }
}
