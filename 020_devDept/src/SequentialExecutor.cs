/// <summary>
/// Generates the m by n matrix Q with orthonormal columns from the first k reflectors of a QR
/// factorization (Q = H(1)·H(2)···H(k), the vectors below the diagonal of A): A is overwritten by Q.
/// </summary>
internal sealed class SequentialExecutor
{
    private Matrix2 scale;
    private PrefixHelper prefixHelper;

    public SequentialExecutor(BandKernel kernel, Matrix2 scale, PrefixHelper prefixHelper)
    {
        this.scale = scale;
        this.prefixHelper = prefixHelper;
    }

    public void Generate(int m, int n, int k, ref double[] a, int aOffset, int lda, double[] tau, int tauOffset, ref int info)
    {
        info = 0;
        if (m < 0)
            info = -1;
        else if (n < 0 || n > m)
            info = -2;
        else if (k < 0 || k > n)
            info = -3;
        else if (lda < System.Math.Max(1, m))
            info = -5;
        if (info != 0)
        {
            prefixHelper.Truncate("DORG2R", -info);
            return;
        }
        if (n <= 0)
            return;
        // Columns k..n-1 start as columns of the identity.
        for (int j = k; j < n; j++)
        {
            for (int l = 0; l < m; l++)
                a[aOffset + l + j * lda] = 0;
            a[aOffset + j + j * lda] = 1;
        }
        for (int i = k - 1; i >= 0; i--)
        {
            double taui = tau[tauOffset + i];
            if (i < n - 1)
            {
                // H(i) from the left on rows i.., columns i+1..: v = (1, A(i+1.., i)).
                a[aOffset + i + i * lda] = 1;
                for (int j = i + 1; j < n; j++)
                {
                    double w = 0;
                    for (int r = i; r < m; r++)
                        w += a[aOffset + r + i * lda] * a[aOffset + r + j * lda];
                    for (int r = i; r < m; r++)
                        a[aOffset + r + j * lda] -= taui * w * a[aOffset + r + i * lda];
                }
            }
            if (i < m - 1)
                scale.Scale(m - i - 1, -taui, ref a, aOffset + i + 1 + i * lda, 1);
            a[aOffset + i + i * lda] = 1 - taui;
            for (int l = 0; l < i; l++)
                a[aOffset + l + i * lda] = 0;
        }
    }
}
