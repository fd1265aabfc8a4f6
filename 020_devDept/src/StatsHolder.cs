using System;

/// <summary>
/// One dqds step with shift tau on the qd array z (four entries per index, the ping-pong half pp),
/// from i0 to n0: the step of the singular value iteration. It keeps the smallest d values met
/// and the last three of them.
/// </summary>
internal sealed class StatsHolder
{
    public StatsHolder()
    {
    }

    public void DqdsStep(int i0, int n0, ref double[] z, int zOffset, int pp, double tau, ref double dmin, ref double dmin1, ref double dmin2, ref double dn, ref double dnm1, ref double dnm2, bool ieee)
    {
        if (n0 - i0 - 1 <= 0)
            return;
        double[] q = z;
        int s = zOffset - 1;
        int j4 = 4 * i0 + pp - 3;
        double emin = q[j4 + 4 + s];
        double d = q[j4 + s] - tau;
        dmin = d;
        dmin1 = -q[j4 + s];
        for (j4 = 4 * i0; j4 <= 4 * (n0 - 3); j4 += 4)
        {
            // With pp = 0 the new values go to the first half of each group, else the second.
            int sum = pp == 0 ? j4 - 2 : j4 - 3;
            int e = pp == 0 ? j4 - 1 : j4;
            int next = pp == 0 ? j4 + 1 : j4 + 2;
            int newE = pp == 0 ? j4 : j4 - 1;
            q[sum + s] = d + q[e + s];
            if (!ieee && d < 0)
                return;
            double temp = q[next + s] / q[sum + s];
            q[newE + s] = q[e + s] * temp;
            d = d * temp - tau;
            dmin = Math.Min(dmin, d);
            emin = Math.Min(emin, q[newE + s]);
        }
        // The last two steps, unrolled.
        dnm2 = d;
        dmin2 = dmin;
        j4 = 4 * (n0 - 2) - pp;
        int j4p2 = j4 + 2 * pp - 1;
        q[j4 - 2 + s] = dnm2 + q[j4p2 + s];
        if (!ieee && dnm2 < 0)
            return;
        q[j4 + s] = q[j4p2 + 2 + s] * (q[j4p2 + s] / q[j4 - 2 + s]);
        dnm1 = q[j4p2 + 2 + s] * (dnm2 / q[j4 - 2 + s]) - tau;
        dmin = Math.Min(dmin, dnm1);
        dmin1 = dmin;
        j4 += 4;
        j4p2 = j4 + 2 * pp - 1;
        q[j4 - 2 + s] = dnm1 + q[j4p2 + s];
        if (!ieee && dnm1 < 0)
            return;
        q[j4 + s] = q[j4p2 + 2 + s] * (q[j4p2 + s] / q[j4 - 2 + s]);
        dn = q[j4p2 + 2 + s] * (dnm1 / q[j4 - 2 + s]) - tau;
        dmin = Math.Min(dmin, dn);
        q[j4 + 2 + s] = dn;
        q[4 * n0 - pp + s] = emin;
    }
}
