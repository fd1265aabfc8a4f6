/// <summary>
/// The i-th eigenvalue (1-based, increasing) of D + rho·z·zᵀ, D = diag(d) increasing and rho > 0:
/// the root of the secular equation between d(i) and d(i+1), or above d(n). It is found from the
/// nearer pole, so that delta(j) = d(j) - lambda keeps its precision. With one or two entries delta
/// is the eigenvector instead.
/// </summary>
internal sealed class BlockMapper
{
    private OrderTable twoPoles;
    private MatrixFormatter secular;

    public BlockMapper(ConstantTable constants, OrderTable twoPoles, MatrixFormatter secular)
    {
        this.twoPoles = twoPoles;
        this.secular = secular;
    }

    public void SolveSecularEquation(int n, int i, double[] d, int dOffset, double[] z, int zOffset, ref double[] delta, int deltaOffset, double rho, ref double lambda, ref int info)
    {
        info = 0;
        if (n == 1)
        {
            lambda = d[dOffset] + rho * z[zOffset] * z[zOffset];
            delta[deltaOffset] = 1;
            return;
        }
        int index = i - 1;
        double origin, low, high;
        if (i == n)
        {
            double norm = 0;
            for (int j = 0; j < n; j++)
                norm += z[zOffset + j] * z[zOffset + j];
            origin = d[dOffset + n - 1];
            low = 0;
            high = rho * norm;
        }
        else
        {
            double gap = d[dOffset + index + 1] - d[dOffset + index];
            double middle = 0.5 * gap;
            if (MatrixFormatter.Value(n, d, dOffset, z, zOffset, rho, d[dOffset + index], middle) >= 0)
            {
                origin = d[dOffset + index];
                low = 0;
                high = middle;
            }
            else
            {
                origin = d[dOffset + index + 1];
                low = middle - gap;
                high = 0;
            }
        }
        double tau = secular.Root(n, d, dOffset, z, zOffset, rho, origin, low, high);
        lambda = origin + tau;
        if (n == 2)
        {
            twoPoles.TwoPoleVector(d, dOffset, z, zOffset, lambda, ref delta, deltaOffset);
            return;
        }
        for (int j = 0; j < n; j++)
            delta[deltaOffset + j] = (d[dOffset + j] - origin) - tau;
    }
}
