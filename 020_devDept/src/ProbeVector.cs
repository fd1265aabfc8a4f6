using System;

/// <summary>
/// A direction of the unit circle given by its diamond angle <see cref="T"/> (0 to 4 once round:
/// 0 along +U, 1 along +V, 2 along -U, 3 along -V), with its unit components <see cref="U"/> and
/// <see cref="V"/>.
/// </summary>
internal sealed class ProbeVector
{
    public double T { get; private set; }

    public double U { get; private set; } = 1.0;

    public double V { get; private set; }

    /// <summary>Sets the diamond angle and the unit direction it stands for.</summary>
    public void SetT(double t)
    {
        T = t;
        double u = t < 2.0 ? 1.0 - t : t - 3.0;
        double v = t < 3.0 ? (t > 1.0 ? 2.0 - t : t) : t - 4.0;
        double length = Math.Sqrt(u * u + v * v);
        U = u / length;
        V = v / length;
    }

    public void CopyFrom(ProbeVector other)
    {
        T = other.T;
        U = other.U;
        V = other.V;
    }
}
