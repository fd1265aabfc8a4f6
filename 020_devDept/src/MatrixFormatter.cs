/// <summary>
/// Finds, by bisection, the root tau in (low, high) of the secular equation
/// 1/rho + Σ z(j)²/((d(j) - origin) - tau) = 0, which increases over an interval between poles.
/// </summary>
internal sealed class MatrixFormatter
{
    private ConstantTable constants;

    public MatrixFormatter(ConstantTable constants)
    {
        this.constants = constants;
    }

    public double Root(int n, double[] d, int dOffset, double[] z, int zOffset, double rho, double origin, double low, double high)
    {
        double eps = constants.GetMachineParameter(StringTable.GetString(-1373335036));
        for (int iteration = 0; iteration < 200; iteration++)
        {
            double middle = 0.5 * (low + high);
            if (middle <= low || middle >= high || high - low <= 2 * eps * System.Math.Max(System.Math.Abs(low), System.Math.Abs(high)))
                break;
            if (Value(n, d, dOffset, z, zOffset, rho, origin, middle) > 0)
                high = middle;
            else
                low = middle;
        }
        return 0.5 * (low + high);
    }

    public static double Value(int n, double[] d, int dOffset, double[] z, int zOffset, double rho, double origin, double tau)
    {
        double sum = 1 / rho;
        for (int j = 0; j < n; j++)
        {
            double zj = z[zOffset + j];
            sum += zj * zj / ((d[dOffset + j] - origin) - tau);
        }
        return sum;
    }
}
