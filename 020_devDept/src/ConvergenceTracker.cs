using System;

/// <summary>
/// The Euclidean length of a strided vector of n entries, scaled as it sums so that it neither
/// overflows nor underflows.
/// </summary>
internal sealed class ConvergenceTracker
{
    public ConvergenceTracker()
    {
    }

    public double Norm2(int n, double[] x, int offset, int incx)
    {
        if (n < 1 || incx < 1)
            return 0;
        double scale = 0, ssq = 1;
        for (int i = 0; i < n; i++)
        {
            double value = x[offset + i * incx];
            if (value == 0)
                continue;
            double absolute = Math.Abs(value);
            if (scale < absolute)
            {
                ssq = 1 + ssq * (scale / absolute) * (scale / absolute);
                scale = absolute;
            }
            else
            {
                ssq += (absolute / scale) * (absolute / scale);
            }
        }
        return scale * Math.Sqrt(ssq);
    }
}
