using System;
using devDept.Geometry;

/// <summary>
/// Vector operations on three-element coordinate arrays, written into the first argument so that
/// the hot loops of the triangle tests allocate nothing.
/// </summary>
internal static class UtilityMacros
{
    /// <summary>dest = a - b.</summary>
    internal static void SUB(ref double[] dest, double[] a, double[] b)
    {
        dest[0] = a[0] - b[0];
        dest[1] = a[1] - b[1];
        dest[2] = a[2] - b[2];
    }

    /// <summary>dest = a × b.</summary>
    internal static void CROSS(ref double[] dest, double[] a, double[] b)
    {
        double x = a[1] * b[2] - a[2] * b[1];
        double y = a[2] * b[0] - a[0] * b[2];
        double z = a[0] * b[1] - a[1] * b[0];
        dest[0] = x;
        dest[1] = y;
        dest[2] = z;
    }

    internal static double DOT(double[] a, double[] b)
    {
        return a[0] * b[0] + a[1] * b[1] + a[2] * b[2];
    }

    /// <summary>Scales v to unit length; a zero vector stays as it is.</summary>
    internal static void NORMALIZE(ref double[] v)
    {
        double length = Math.Sqrt(DOT(v, v));
        if (length > 0)
        {
            v[0] /= length;
            v[1] /= length;
            v[2] /= length;
        }
    }

    /// <summary>Applies the transformation to the point p in place.</summary>
    internal static void TRANSFORM(ref double[] p, Transformation t)
    {
        double x = p[0], y = p[1], z = p[2];
        double w = t[3, 0] * x + t[3, 1] * y + t[3, 2] * z + t[3, 3];
        if (w == 0)
            w = 1;
        p[0] = (t[0, 0] * x + t[0, 1] * y + t[0, 2] * z + t[0, 3]) / w;
        p[1] = (t[1, 0] * x + t[1, 1] * y + t[1, 2] * z + t[1, 3]) / w;
        p[2] = (t[2, 0] * x + t[2, 1] * y + t[2, 2] * z + t[2, 3]) / w;
    }
}
