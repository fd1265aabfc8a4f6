/// <summary>
/// Plane rotations that zero the second entry of a pair: [cs sn; -sn cs]·(f, g) = (r, 0). The
/// tridiagonal eigensolvers hold it without calling it (they do their work through
/// MathNet.Numerics, the reductions one reflector at a time); the Schur block exchange uses it.
/// </summary>
internal sealed class CoordinateMap
{
    private ConstantTable constants;

    public CoordinateMap(ConstantTable constants)
    {
        this.constants = constants;
    }

    /// <summary>
    /// With |f| larger than |g| the cosine comes out positive.
    /// </summary>
    public void GenerateRotation(double f, double g, ref double cs, ref double sn, ref double r)
    {
        if (g == 0)
        {
            cs = 1;
            sn = 0;
            r = f;
            return;
        }
        if (f == 0)
        {
            cs = 0;
            sn = 1;
            r = g;
            return;
        }
        double af = System.Math.Abs(f), ag = System.Math.Abs(g);
        double w = System.Math.Max(af, ag), z = System.Math.Min(af, ag);
        r = w * System.Math.Sqrt(1 + (z / w) * (z / w));
        cs = f / r;
        sn = g / r;
        if (af > ag && cs < 0)
        {
            cs = -cs;
            sn = -sn;
            r = -r;
        }
    }
}
