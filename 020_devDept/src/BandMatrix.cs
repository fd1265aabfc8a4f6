using System;

/// <summary>
/// The length sqrt(x² + y²) without overflow.
/// </summary>
internal sealed class BandMatrix
{
    public BandMatrix()
    {
    }

    public double Hypot(double x, double y)
    {
        double ax = Math.Abs(x), ay = Math.Abs(y);
        double w = Math.Max(ax, ay), z = Math.Min(ax, ay);
        return z == 0 ? w : w * Math.Sqrt(1 + (z / w) * (z / w));
    }
}
