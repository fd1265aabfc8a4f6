using System;

/// <summary>
/// One dqd step (no shift) on the qd array z from i0 to n0, guarded against underflow: the step
/// taken when a shifted one would fail.
/// </summary>
internal sealed class MatrixMultiplier
{
    private ConstantTable constants;

    public MatrixMultiplier(ConstantTable constants)
    {
        this.constants = constants;
    }

    public void DqdStep(int i0, int n0, ref double[] z, int zOffset, int pp, ref double dmin, ref double dmin1, ref double dmin2, ref double dn, ref double dnm1, ref double dnm2)
    {
        if (n0 - i0 - 1 <= 0)
            return;
        double safeMin = constants.GetMachineParameter(StringTable.GetString(-1373335599));
        double[] q = z;
        int s = zOffset - 1;
        int j4 = 4 * i0 + pp - 3;
        double emin = q[j4 + 4 + s];
        double d = q[j4 + s];
        dmin = d;
        for (j4 = 4 * i0; j4 <= 4 * (n0 - 3); j4 += 4)
        {
            int sum = pp == 0 ? j4 - 2 : j4 - 3;
            int e = pp == 0 ? j4 - 1 : j4;
            int next = pp == 0 ? j4 + 1 : j4 + 2;
            int newE = pp == 0 ? j4 : j4 - 1;
            Step(q, s, sum, e, next, newE, safeMin, ref d, ref dmin, ref emin);
            dmin = Math.Min(dmin, d);
            emin = Math.Min(emin, q[newE + s]);
        }
        // The last two steps, unrolled.
        dnm2 = d;
        dmin2 = dmin;
        j4 = 4 * (n0 - 2) - pp;
        int j4p2 = j4 + 2 * pp - 1;
        dnm1 = dnm2;
        Step(q, s, j4 - 2, j4p2, j4p2 + 2, j4, safeMin, ref dnm1, ref dmin, ref emin);
        dmin = Math.Min(dmin, dnm1);
        dmin1 = dmin;
        j4 += 4;
        j4p2 = j4 + 2 * pp - 1;
        dn = dnm1;
        Step(q, s, j4 - 2, j4p2, j4p2 + 2, j4, safeMin, ref dn, ref dmin, ref emin);
        dmin = Math.Min(dmin, dn);
        q[j4 + 2 + s] = dn;
        q[4 * n0 - pp + s] = emin;
    }

    /// <summary>
    /// q[sum] = d + q[e]; the new e and d follow, divided in the order that neither underflows nor
    /// overflows. A zero sum restarts d from q[next].
    /// </summary>
    private static void Step(double[] q, int s, int sum, int e, int next, int newE, double safeMin, ref double d, ref double dmin, ref double emin)
    {
        q[sum + s] = d + q[e + s];
        if (q[sum + s] == 0)
        {
            q[newE + s] = 0;
            d = q[next + s];
            dmin = d;
            emin = 0;
        }
        else if (safeMin * q[next + s] < q[sum + s] && safeMin * q[sum + s] < q[next + s])
        {
            double temp = q[next + s] / q[sum + s];
            q[newE + s] = q[e + s] * temp;
            d *= temp;
        }
        else
        {
            q[newE + s] = q[next + s] * (q[e + s] / q[sum + s]);
            d = q[next + s] * (d / q[sum + s]);
        }
    }
}
