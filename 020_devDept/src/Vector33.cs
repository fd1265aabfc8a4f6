using System;

/// <summary>
/// A mutable 3D point or vector of the tool-path and sweep internals, with the planar (XY) helpers
/// they use: the XY length and normalization, the perpendicular in XY and the projection on a line.
/// Two vectors are equal when their coordinates are.
/// </summary>
internal class Vector33
{
    public double X;
    public double Y;
    public double Z;

    public Vector33()
    {
    }

    public Vector33(double x, double y, double z = 0.0)
    {
        X = x;
        Y = y;
        Z = z;
    }

    public Vector33(Vector33 other)
    {
        X = other.X;
        Y = other.Y;
        Z = other.Z;
    }

    /// <summary>Copies the coordinates of another vector.</summary>
    public void Assign(Vector33 other)
    {
        X = other.X;
        Y = other.Y;
        Z = other.Z;
    }

    public double Dot(Vector33 other) => X * other.X + Y * other.Y + Z * other.Z;

    public double Length() => Math.Sqrt(X * X + Y * Y + Z * Z);

    /// <summary>The length of the projection on the XY plane.</summary>
    public double Length2D() => Math.Sqrt(X * X + Y * Y);

    public bool IsZeroXY() => X == 0.0 && Y == 0.0;

    /// <summary>Makes the vector unit length; a zero vector stays as it is.</summary>
    public void Normalize()
    {
        double length = Length();
        if (length == 0.0)
            return;
        X /= length;
        Y /= length;
        Z /= length;
    }

    /// <summary>Makes the XY part unit length; Z is scaled with it. A vector with no XY part stays as it is.</summary>
    public void Normalize2D()
    {
        double length = Length2D();
        if (length == 0.0)
            return;
        X /= length;
        Y /= length;
        Z /= length;
    }

    /// <summary>The XY vector turned a quarter counterclockwise, with Z = 0.</summary>
    public Vector33 Perpendicular() => new Vector33(-Y, X, 0.0);

    /// <summary>The foot of the perpendicular from this point to the line through start along direction.</summary>
    public Vector33 ProjectOntoLine(Vector33 start, Vector33 direction)
    {
        double squared = direction.Dot(direction);
        if (squared == 0.0)
            return new Vector33(start);
        double t = (this - start).Dot(direction) / squared;
        return start + t * direction;
    }

    /// <summary>
    /// The point of the line through start along direction whose XY position is the foot of the
    /// perpendicular from this point in the XY plane; its Z is the line's there.
    /// </summary>
    public Vector33 ProjectOntoLine2D(Vector33 start, Vector33 direction)
    {
        double squared = direction.X * direction.X + direction.Y * direction.Y;
        if (squared == 0.0)
            return new Vector33(start);
        double t = ((X - start.X) * direction.X + (Y - start.Y) * direction.Y) / squared;
        return start + t * direction;
    }

    /// <summary>Sets Z to the height of the line through start along direction above this point's XY position.</summary>
    public void InterpolateZ(Vector33 start, Vector33 direction)
    {
        double squared = direction.X * direction.X + direction.Y * direction.Y;
        if (squared == 0.0)
        {
            Z = start.Z;
            return;
        }
        double t = ((X - start.X) * direction.X + (Y - start.Y) * direction.Y) / squared;
        Z = start.Z + t * direction.Z;
    }

    public static Vector33 operator +(Vector33 a, Vector33 b) => new Vector33(a.X + b.X, a.Y + b.Y, a.Z + b.Z);

    public static Vector33 operator -(Vector33 a, Vector33 b) => new Vector33(a.X - b.X, a.Y - b.Y, a.Z - b.Z);

    public static Vector33 operator *(double factor, Vector33 v) => new Vector33(factor * v.X, factor * v.Y, factor * v.Z);

    public static bool operator ==(Vector33 a, Vector33 b)
    {
        if (ReferenceEquals(a, b))
            return true;
        if (a is null || b is null)
            return false;
        return a.X == b.X && a.Y == b.Y && a.Z == b.Z;
    }

    public static bool operator !=(Vector33 a, Vector33 b) => !(a == b);

    public override bool Equals(object obj) => obj is Vector33 other && this == other;

    public override int GetHashCode() => X.GetHashCode() ^ (Y.GetHashCode() * 397) ^ (Z.GetHashCode() * 7919);

    public override string ToString() => X + ", " + Y + ", " + Z;
}
