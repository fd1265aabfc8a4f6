using System;

/// <summary>
/// The standard form of a real 2 by 2 block [a b; c d] of a Schur form, found by one rotation
/// [cs -sn; sn cs]: upper triangular when its eigenvalues are real, equal diagonal entries and
/// off-diagonal entries of opposite signs when they are complex.
/// </summary>
internal sealed class UpdateStep
{
    private ConstantTable constants;

    private BandMatrix hypot;

    public UpdateStep(ConstantTable constants, BandMatrix hypot)
    {
        this.constants = constants;
        this.hypot = hypot;
    }

    /// <summary>
    /// Overwrites the block with its standard form and gives its eigenvalues (rt1r + i·rt1i,
    /// rt2r + i·rt2i, the complex ones conjugate, rt1i positive) and the rotation.
    /// </summary>
    public void Standardize(ref double a, ref double b, ref double c, ref double d, ref double rt1r, ref double rt1i, ref double rt2r, ref double rt2i, ref double cs, ref double sn)
    {
        double eps = constants.GetMachineParameter(StringTable.GetString(-1373334753));
        if (c == 0)
        {
            cs = 1;
            sn = 0;
        }
        else if (b == 0)
        {
            // Rows and columns exchanged.
            cs = 0;
            sn = 1;
            double swap = d;
            d = a;
            a = swap;
            b = -c;
            c = 0;
        }
        else if (a - d == 0 && Math.Sign(b) != Math.Sign(c))
        {
            cs = 1;
            sn = 0;
        }
        else
        {
            double temp = a - d;
            double p = 0.5 * temp;
            double bcmax = Math.Max(Math.Abs(b), Math.Abs(c));
            double bcmis = Math.Min(Math.Abs(b), Math.Abs(c)) * Math.Sign(b) * Math.Sign(c);
            double scale = Math.Max(Math.Abs(p), bcmax);
            double z = p / scale * p + bcmax / scale * bcmis;
            if (z >= 4 * eps)
            {
                // Real eigenvalues: the block becomes upper triangular.
                z = p + (p < 0 ? -1 : 1) * Math.Sqrt(scale) * Math.Sqrt(z);
                a = d + z;
                d -= bcmax / z * bcmis;
                double tau = hypot.Hypot(c, z);
                cs = z / tau;
                sn = c / tau;
                b -= c;
                c = 0;
            }
            else
            {
                // Complex or nearly equal real eigenvalues: the diagonal entries made equal.
                double sigma = b + c;
                double tau = hypot.Hypot(sigma, temp);
                cs = Math.Sqrt(0.5 * (1 + Math.Abs(sigma) / tau));
                sn = -(p / (tau * cs)) * (sigma < 0 ? -1 : 1);
                double aa = a * cs + b * sn;
                double bb = -a * sn + b * cs;
                double cc = c * cs + d * sn;
                double dd = -c * sn + d * cs;
                a = aa * cs + cc * sn;
                b = bb * cs + dd * sn;
                c = -aa * sn + cc * cs;
                d = -bb * sn + dd * cs;
                temp = 0.5 * (a + d);
                a = temp;
                d = temp;
                if (c != 0)
                {
                    if (b != 0)
                    {
                        if (Math.Sign(b) == Math.Sign(c))
                        {
                            // Real eigenvalues after all: upper triangular.
                            double sab = Math.Sqrt(Math.Abs(b));
                            double sac = Math.Sqrt(Math.Abs(c));
                            p = c < 0 ? -sab * sac : sab * sac;
                            tau = 1 / Math.Sqrt(Math.Abs(b + c));
                            a = temp + p;
                            d = temp - p;
                            b -= c;
                            c = 0;
                            double cs1 = sab * tau;
                            double sn1 = sac * tau;
                            temp = cs * cs1 - sn * sn1;
                            sn = cs * sn1 + sn * cs1;
                            cs = temp;
                        }
                    }
                    else
                    {
                        b = -c;
                        c = 0;
                        temp = cs;
                        cs = -sn;
                        sn = temp;
                    }
                }
            }
        }
        rt1r = a;
        rt2r = d;
        if (c == 0)
        {
            rt1i = 0;
            rt2i = 0;
        }
        else
        {
            rt1i = Math.Sqrt(Math.Abs(b)) * Math.Sqrt(Math.Abs(c));
            rt2i = -rt1i;
        }
    }
}
