/// <summary>
/// Forms the lower triangular factor T of the block reflector H = H(k)···H(1) of an RZ
/// factorization (backward, stored by rows): H = I - Vᵀ·T·V, each row of V being 1 (implied),
/// zeros, and the n entries stored in v.
/// </summary>
internal sealed class Dispatcher2
{
    private PrefixHelper prefixHelper;

    public Dispatcher2(BlockTransform transform, TriangularBandOperations triangular, PrefixHelper prefixHelper, LetterComparer letters)
    {
        this.prefixHelper = prefixHelper;
    }

    public void FormFactor(string direct, string storev, int n, int k, double[] v, int vOffset, int ldv, double[] tau, int tauOffset, ref double[] t, int tOffset, int ldt)
    {
        for (int i = k - 1; i >= 0; i--)
        {
            double taui = tau[tauOffset + i];
            for (int j = i; j < k; j++)
                t[tOffset + j + i * ldt] = 0;
            if (taui == 0)
                continue;
            if (i < k - 1)
            {
                // T(i+1.., i) = -tau(i)·V(i+1.., :)·V(i, :)ᵀ, then T(i+1.., i+1..)·that; the unit
                // entries of the rows are apart and add nothing.
                var w = new double[k];
                for (int j = i + 1; j < k; j++)
                {
                    double dot = 0;
                    for (int cidx = 0; cidx < n; cidx++)
                        dot += v[vOffset + j + cidx * ldv] * v[vOffset + i + cidx * ldv];
                    w[j] = -taui * dot;
                }
                for (int j = i + 1; j < k; j++)
                {
                    double sum = 0;
                    for (int l = i + 1; l <= j; l++)
                        sum += t[tOffset + j + l * ldt] * w[l];
                    t[tOffset + j + i * ldt] = sum;
                }
            }
            t[tOffset + i + i * ldt] = taui;
        }
    }
}
