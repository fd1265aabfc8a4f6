using System;

/// <summary>
/// The tolerances and small helpers of the bulge polyline internals: the threshold of equal
/// coordinates, fuzzy equality, the signed difference of two angles and the wrapping step to the
/// next vertex of a contour.
/// </summary>
internal static class GeometryMath2
{
    /// <summary>Coordinates closer than this are the same.</summary>
    public const double Epsilon = 1e-8;

    /// <summary>True when <paramref name="a"/> and <paramref name="b"/> differ by less than <see cref="Epsilon"/>.</summary>
    public static bool AreClose(double a, double b)
    {
        return Math.Abs(a - b) < Epsilon;
    }

    /// <summary>
    /// The signed angle from <paramref name="angle1"/> to <paramref name="angle2"/>, brought into
    /// [-π, π].
    /// </summary>
    public static double DeltaAngle(double angle1, double angle2)
    {
        double difference = NormalizeRadians(angle2 - angle1);
        if (difference > Math.PI)
            difference -= 2.0 * Math.PI;
        return difference;
    }

    /// <summary>The index after <paramref name="index"/>, wrapping from the last vertex to the first.</summary>
    public static uint NextIndex(uint index, Contour3 contour)
    {
        uint next = index + 1u;
        return next == contour.VertexCount() ? 0u : next;
    }

    private static double NormalizeRadians(double angle)
    {
        if (angle >= 0.0 && angle <= 2.0 * Math.PI)
            return angle;
        return angle - Math.Floor(angle / (2.0 * Math.PI)) * 2.0 * Math.PI;
    }
}
