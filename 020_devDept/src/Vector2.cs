using System;

/// <summary>
/// A point or vector of the plane, as the polyline and contour internals use it (the offset and
/// boolean of bulge polylines): coordinates <see cref="X"/> and <see cref="Y"/>, the difference,
/// dot product and length, and equality within a tolerance.
/// </summary>
internal sealed class Vector2
{
    /// <summary>The tolerance of <see cref="AreClose(Vector2, Vector2)"/>.</summary>
    private const double DefaultTolerance = 1e-8;

    private readonly double x;
    private readonly double y;

    /// <summary>The origin; <paramref name="dimension"/> is the number of coordinates, two.</summary>
    internal Vector2(int dimension)
    {
        if (dimension != 2)
            throw new ArgumentOutOfRangeException(nameof(dimension));
    }

    internal Vector2(double x, double y)
    {
        this.x = x;
        this.y = y;
    }

    internal double X() => x;

    internal double Y() => y;

    /// <summary>a - b.</summary>
    internal static Vector2 Subtract(Vector2 a, Vector2 b) => new Vector2(a.x - b.x, a.y - b.y);

    /// <summary>The dot product.</summary>
    internal static double Dot(Vector2 a, Vector2 b) => a.x * b.x + a.y * b.y;

    /// <summary>The length.</summary>
    internal static double Length(Vector2 v) => Math.Sqrt(Dot(v, v));

    /// <summary>True when the two are within the tolerance of each other in both coordinates.</summary>
    internal static bool AreClose(Vector2 a, Vector2 b, double tolerance) => Math.Abs(a.x - b.x) <= tolerance && Math.Abs(a.y - b.y) <= tolerance;

    internal static bool AreClose(Vector2 a, Vector2 b) => AreClose(a, b, DefaultTolerance);
}
