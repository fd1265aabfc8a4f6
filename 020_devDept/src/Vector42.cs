/*
 * A four-component vector of doubles with componentwise addition and scaling by a scalar. As a ref
 * struct it can live only on the stack, and its operators take their operands by in reference. The
 * constructor defaults give the zero vector.
 */
using System.Diagnostics;

internal ref struct Vector42
{
    public Vector42(double x = 0.0, double y = 0.0, double z = 0.0, double w = 0.0)
    {
        this.X = x;
        this.Y = y;
        this.Z = z;
        this.W = w;
    }

    public static Vector42 operator +(in Vector42 left, in Vector42 right)
    {
        return new Vector42(left.X + right.X, left.Y + right.Y, left.Z + right.Z, left.W + right.W);
    }

    /// <summary>
    /// Only vector * factor is defined. Writing factor * vector does not compile.
    /// </summary>
    public static Vector42 operator *(in Vector42 vector, in double factor)
    {
        return new Vector42(factor * vector.X, factor * vector.Y, factor * vector.Z, factor * vector.W);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double X;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double Y;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double Z;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double W;
}
