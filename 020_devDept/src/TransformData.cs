using System;

/// <summary>
/// Placement of a solid-model body: three axis directions, a translation and a uniform scale.
/// </summary>
internal sealed class TransformData
{
    public Vector32 XAxis;
    public Vector32 YAxis;
    public Vector32 ZAxis;
    public Vector32 Translation;
    public double Scale = 1d;

    /// <summary>
    /// True when the axes are the world axes, nothing is moved and the scale is 1.
    /// </summary>
    public bool IsIdentity()
    {
        const double tol = 1e-12;
        return IsAxis(XAxis, 1d, 0d, 0d, tol) && IsAxis(YAxis, 0d, 1d, 0d, tol) && IsAxis(ZAxis, 0d, 0d, 1d, tol) &&
               IsAxis(Translation, 0d, 0d, 0d, tol) && Math.Abs(Scale - 1d) < tol;
    }

    private static bool IsAxis(Vector32 v, double x, double y, double z, double tol)
    {
        return Math.Abs(v.X - x) < tol && Math.Abs(v.Y - y) < tol && Math.Abs(v.Z - z) < tol;
    }
}
