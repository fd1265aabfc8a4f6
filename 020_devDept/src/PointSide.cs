using System;

/// <summary>
/// Where a point of the plane lies against a directed line or a centre: the side tests of the
/// winding number and the arc bounds, the squared distance and the direction angle.
/// </summary>
internal static class PointSide
{
    /// <summary>The squared distance between <paramref name="a"/> and <paramref name="b"/>.</summary>
    public static double DistanceSquared(Vector2 a, Vector2 b)
    {
        Vector2 difference = Vector2.Subtract(b, a);
        return Vector2.Dot(difference, difference);
    }

    /// <summary>The angle of the direction from <paramref name="origin"/> to <paramref name="point"/>, in (-π, π].</summary>
    public static double DirectionAngle(Vector2 origin, Vector2 point)
    {
        return Math.Atan2(point.Y() - origin.Y(), point.X() - origin.X());
    }

    /// <summary>True when <paramref name="point"/> lies strictly left of the line from <paramref name="p0"/> to <paramref name="p1"/>.</summary>
    public static bool IsLeft(Vector2 p0, Vector2 p1, Vector2 point)
    {
        return Side(p0, p1, point) > 0.0;
    }

    /// <summary>True when <paramref name="point"/> lies left of the line from <paramref name="p0"/> to <paramref name="p1"/> or on it.</summary>
    public static bool IsLeftOrOn(Vector2 p0, Vector2 p1, Vector2 point)
    {
        return Side(p0, p1, point) >= 0.0;
    }

    private static double Side(Vector2 p0, Vector2 p1, Vector2 point)
    {
        return (p1.X() - p0.X()) * (point.Y() - p0.Y()) - (p1.Y() - p0.Y()) * (point.X() - p0.X());
    }
}
