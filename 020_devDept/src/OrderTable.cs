/// <summary>
/// The eigenvector of D + rho·z·zᵀ for the eigenvalue lambda when D has two entries:
/// z(j)/(d(j) - lambda), normalized.
/// </summary>
internal sealed class OrderTable
{
    public OrderTable()
    {
    }

    public void TwoPoleVector(double[] d, int dOffset, double[] z, int zOffset, double lambda, ref double[] delta, int deltaOffset)
    {
        double first = z[zOffset] / (d[dOffset] - lambda);
        double second = z[zOffset + 1] / (d[dOffset + 1] - lambda);
        double norm = System.Math.Sqrt(first * first + second * second);
        delta[deltaOffset] = first / norm;
        delta[deltaOffset + 1] = second / norm;
    }
}
