using devDept.Eyeshot.Translators;

/// <summary>
/// A point with its weight, written as a control point or a vertex: x, y, z and w, and for a
/// solid's vertex its index among the solid's vertices (-1 otherwise) and its PMI data.
/// </summary>
internal sealed class Shipment
{
    internal readonly double X;
    internal readonly double Y;
    internal readonly double Z;
    internal readonly double W;
    internal readonly int Index = -1;

    internal PmiData PmiData;

    internal Shipment(double x, double y, double z, double w)
    {
        X = x;
        Y = y;
        Z = z;
        W = w;
    }

    internal Shipment(double x, double y, double z, double w, int index)
        : this(x, y, z, w)
    {
        Index = index;
    }

    /// <summary>The point and its weight, x, y, z, w.</summary>
    internal double[] ToArray() => new[] { X, Y, Z, W };
}
