/// <summary>
/// Forms the triangular factor T of a block reflector H = I - V·T·Vᵀ made of k elementary
/// reflectors of order n: forward (H = H(1)·H(2)···H(k), T upper) or backward (H = H(k)···H(1), T
/// lower), their vectors stored by columns or by rows of V.
/// </summary>
internal sealed class BlockRunner
{
    private LetterComparer letters;

    public BlockRunner(BlockTransform transform, TriangularBandOperations triangular, LetterComparer letters)
    {
        this.letters = letters;
    }

    public void FormFactor(string direct, string storev, int n, int k, ref double[] v, int vOffset, int ldv, double[] tau, int tauOffset, ref double[] t, int tOffset, int ldt)
    {
        if (n == 0)
            return;
        bool forward = letters.AreLettersEqual(direct, StringTable.GetString(-1373335439));
        bool columnwise = letters.AreLettersEqual(storev, StringTable.GetString(-1373335453));
        var vectors = ReflectorVectors(v, vOffset, ldv, n, k, forward, columnwise);
        for (int i = 0; i < k; i++)
            for (int j = 0; j < k; j++)
                t[tOffset + i + j * ldt] = 0;
        // Column i of T: -tau(i)·T(other, other)·(Vᵀ·v(i)) over the reflectors applied before it.
        for (int step = 0; step < k; step++)
        {
            int i = forward ? step : k - 1 - step;
            double taui = tau[tauOffset + i];
            if (taui != 0)
            {
                int from = forward ? 0 : i + 1;
                int to = forward ? i : k;
                var w = new double[k];
                for (int j = from; j < to; j++)
                {
                    double dot = 0;
                    for (int r = 0; r < n; r++)
                        dot += vectors[r, j] * vectors[r, i];
                    w[j] = -taui * dot;
                }
                for (int j = from; j < to; j++)
                {
                    double sum = 0;
                    for (int l = from; l < to; l++)
                        sum += t[tOffset + j + l * ldt] * w[l];
                    t[tOffset + j + i * ldt] = sum;
                }
            }
            t[tOffset + i + i * ldt] = taui;
        }
    }

    /// <summary>
    /// The k reflector vectors of a block reflector of order n as the columns of a full n by k
    /// matrix: each with its unit entry (the i-th, or the (n - k + i)-th going backward) and zeros on
    /// the side the storage leaves out, read from the columns or the rows of v.
    /// </summary>
    internal static double[,] ReflectorVectors(double[] v, int vOffset, int ldv, int n, int k, bool forward, bool columnwise)
    {
        var vectors = new double[n, k];
        for (int i = 0; i < k; i++)
        {
            int unit = forward ? i : n - k + i;
            for (int r = 0; r < n; r++)
            {
                double value;
                if (r == unit)
                    value = 1;
                else if (forward ? r < unit : r > unit)
                    value = 0;
                else
                    value = columnwise ? v[vOffset + r + i * ldv] : v[vOffset + i + r * ldv];
                vectors[r, i] = value;
            }
        }
        return vectors;
    }
}
