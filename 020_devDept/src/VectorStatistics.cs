using System;
using System.Collections.Generic;
using devDept.Geometry;

/// <summary>
/// The mean of a set of unit vectors and their spread: 0 when they all agree, towards 1 as they
/// cancel out (one minus the length of their mean). Vectors of no length or NaN are skipped.
/// </summary>
internal sealed class VectorStatistics
{
    public Vector3D Mean;
    public double Spread;

    public static VectorStatistics Compute(List<Vector3D> vectors)
    {
        double x = 0, y = 0, z = 0;
        int count = 0;
        foreach (Vector3D vector in vectors)
        {
            if (vector == null || double.IsNaN(vector.X) || double.IsNaN(vector.Y) || double.IsNaN(vector.Z) || vector.Length == 0)
            {
                continue;
            }
            x += vector.X;
            y += vector.Y;
            z += vector.Z;
            count++;
        }
        if (count == 0)
        {
            return new VectorStatistics { Mean = new Vector3D(0, 0, 0), Spread = 0 };
        }
        var mean = new Vector3D(x / count, y / count, z / count);
        return new VectorStatistics { Mean = mean, Spread = Math.Max(0, 1 - mean.Length) };
    }
}
