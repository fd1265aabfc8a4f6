using System;
using System.Linq;
using devDept.Geometry;

/// <summary>
/// Flatness tests on control nets (straight control rows, coplanar corners) and the clean-up of
/// trimming regions that the surface tessellator builds on.
/// </summary>
internal class CurveValidator
{
    /// <summary>
    /// True when one row of the control net is straight: alongU set takes the row of V index
    /// index (varying U), else the column of U index index. Each inner point must lie within
    /// tolerance of the chord (skipped when tolerance is 0), and each leg may turn by at most
    /// angleTolerance from the chord's direction.
    /// </summary>
    internal static bool IsControlRowFlat(Point4D[,] controlPoints, int index, bool alongU, double tolerance, double angleTolerance)
    {
        int count = alongU ? controlPoints.GetLength(0) : controlPoints.GetLength(1);
        if (count < 3)
        {
            return true;
        }
        Point3D RowPoint(int k) => (alongU ? controlPoints[k, index] : controlPoints[index, k]).Euclid;
        Point3D first = RowPoint(0);
        var chord = new Vector3D(first, RowPoint(count - 1));
        double chordLength = chord.Length;
        // A row drawn together into one point (a pole's, where the profile meets a revolution
        // axis) is flat; a closed row is not.
        if (Enumerable.Range(1, count - 1).All(k => RowPoint(k).DistanceTo(first) <= tolerance))
        {
            return true;
        }
        if (chordLength == 0)
        {
            return false;
        }
        chord = chord / chordLength;
        Point3D previous = first;
        for (int k = 1; k < count; k++)
        {
            Point3D point = RowPoint(k);
            if (tolerance > 0 && k < count - 1)
            {
                double deviation = Vector3D.Cross(new Vector3D(first, point), chord).Length;
                if (deviation > tolerance)
                {
                    return false;
                }
            }
            var leg = new Vector3D(previous, point);
            if (leg.Length > 0 && Vector3D.AngleBetween(leg, chord) > angleTolerance)
            {
                return false;
            }
            previous = point;
        }
        return true;
    }

    /// <summary>
    /// The distance of point from the plane through the other three (from their line or point when
    /// they do not span a plane).
    /// </summary>
    internal static double CornerDeviation(in Vector3 point, in Vector3 first, in Vector3 second, in Vector3 third)
    {
        Vector3 a = second - first;
        Vector3 b = third - first;
        Vector3 d = point - first;
        Vector3 normal = a ^ b;
        double length = normal.Length();
        if (length > 1e-300)
        {
            return Math.Abs(d * normal) / length;
        }
        Vector3 direction = a.SquaredLength() >= b.SquaredLength() ? a : b;
        double directionLength = direction.Length();
        if (directionLength > 1e-300)
        {
            return (d ^ direction).Length() / directionLength;
        }
        return d.Length();
    }

    /// <summary>
    /// Drops from each contour the points closer than tolerance to the point before them, so the
    /// planar mesher gets no near-duplicate vertices; each contour stays closed.
    /// </summary>
    internal static void SimplifyRegion(PolyRegionBuilder region, double tolerance)
    {
        foreach (PolygonRegion contour in region.contours)
        {
            var indices = contour.vertexIndices;
            for (int k = indices.Count - 2; k > 0; k--)
            {
                if (indices.Count <= 4)
                {
                    break;
                }
                if (region.points[indices[k]].DistanceTo(region.points[indices[k - 1]]) < tolerance)
                {
                    indices.RemoveAt(k);
                }
            }
            if (indices.Count > 4 && region.points[indices[indices.Count - 2]].DistanceTo(region.points[indices[0]]) < tolerance)
            {
                indices.RemoveAt(indices.Count - 2);
            }
        }
    }
}
