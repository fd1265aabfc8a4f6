using System;
using devDept.Geometry;

/// <summary>
/// A triangle of the stock as the milling searches index it: its vertex indices, its box
/// <see cref="Box"/>, its normal <see cref="GetNormal"/> and the normal's length <see cref="NormalLength"/>.
/// </summary>
internal class SpatialItem
{
    public int V1;

    public int V2;

    public int V3;

    public QueryBox Box;

    public double NormalLength;

    private Vector33 normal = new Vector33();

    public SpatialItem()
    {
    }

    /// <summary>The triangle of the three vertex indices into <paramref name="vertices"/>.</summary>
    public SpatialItem(int v1, int v2, int v3, Point3D[] vertices)
    {
        V1 = v1;
        V2 = v2;
        V3 = v3;
        Point3D a = vertices[v1];
        Point3D b = vertices[v2];
        Point3D c = vertices[v3];
        Box = new QueryBox(Math.Min(a.X, Math.Min(b.X, c.X)), Math.Max(a.X, Math.Max(b.X, c.X)), Math.Min(a.Y, Math.Min(b.Y, c.Y)), Math.Max(a.Y, Math.Max(b.Y, c.Y)), Math.Min(a.Z, Math.Min(b.Z, c.Z)), Math.Max(a.Z, Math.Max(b.Z, c.Z)));
        Vector33 u = new Vector33(b.X - a.X, b.Y - a.Y, b.Z - a.Z);
        Vector33 w = new Vector33(c.X - a.X, c.Y - a.Y, c.Z - a.Z);
        normal = new Vector33(u.Y * w.Z - u.Z * w.Y, u.Z * w.X - u.X * w.Z, u.X * w.Y - u.Y * w.X);
        // The normal points up, so that a facet's height under a point can be read from it.
        if (normal.Z < 0.0)
            normal = -1.0 * normal;
        NormalLength = normal.Length();
    }

    /// <summary>The vertex index of corner 0, 1 or 2.</summary>
    public int this[int corner] => corner == 0 ? V1 : corner == 1 ? V2 : V3;

    public Vector33 GetNormal()
    {
        return normal;
    }

    /// <summary>
    /// The two points where the triangle's edges cross the height <paramref name="z"/>; false when
    /// the plane does not cut two edges.
    /// </summary>
    public bool FindCrossings(ref Vector33 first, ref Vector33 second, double z, Point3D[] vertices)
    {
        int found = 0;
        for (int corner = 0; corner < 3 && found < 2; corner++)
        {
            Point3D from = vertices[this[corner]];
            Point3D to = vertices[this[(corner + 1) % 3]];
            if (from.Z == to.Z || (from.Z - z) * (to.Z - z) > 0.0)
                continue;
            double t = (z - from.Z) / (to.Z - from.Z);
            Vector33 point = new Vector33(from.X + t * (to.X - from.X), from.Y + t * (to.Y - from.Y), z);
            if (found == 1 && point == first)
                continue;
            if (found == 0)
                first = point;
            else
                second = point;
            found++;
        }
        return found == 2;
    }
}
