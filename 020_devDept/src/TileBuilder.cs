using System;

/// <summary>
/// Generates the m by n matrix Q with orthonormal rows from the first k reflectors of an LQ
/// factorization (Q = H(k)···H(2)·H(1), the vectors in the rows of A): A is overwritten by Q.
/// </summary>
internal sealed class TileBuilder
{
    private Matrix2 scale;
    private PrefixHelper prefixHelper;

    public TileBuilder(BandKernel kernel, Matrix2 scale, PrefixHelper prefixHelper)
    {
        this.scale = scale;
        this.prefixHelper = prefixHelper;
    }

    public void GenerateQ(int m, int n, int k, ref double[] a, int aOffset, int lda, double[] tau, int tauOffset, ref double[] work, int workOffset, ref int info)
    {
        info = 0;
        if (m < 0)
            info = -1;
        else if (n < m)
            info = -2;
        else if (k < 0 || k > m)
            info = -3;
        else if (lda < Math.Max(1, m))
            info = -5;
        if (info != 0)
        {
            prefixHelper.Truncate("DORGL2", -info);
            return;
        }
        if (m <= 0)
            return;
        // Rows k..m-1 start as rows of the identity.
        for (int j = 0; j < n; j++)
        {
            for (int l = k; l < m; l++)
                a[aOffset + l + j * lda] = 0;
            if (j >= k && j < m)
                a[aOffset + j + j * lda] = 1;
        }
        for (int i = k - 1; i >= 0; i--)
        {
            double taui = tau[tauOffset + i];
            if (i < n - 1)
            {
                if (i < m - 1)
                {
                    // H(i) from the right on rows i+1..m-1, columns i..n-1: v = (1, A(i, i+1..)).
                    a[aOffset + i + i * lda] = 1;
                    for (int r = i + 1; r < m; r++)
                    {
                        double w = 0;
                        for (int cidx = i; cidx < n; cidx++)
                            w += a[aOffset + r + cidx * lda] * a[aOffset + i + cidx * lda];
                        for (int cidx = i; cidx < n; cidx++)
                            a[aOffset + r + cidx * lda] -= taui * w * a[aOffset + i + cidx * lda];
                    }
                }
                scale.Scale(n - i - 1, -taui, ref a, aOffset + i + (i + 1) * lda, lda);
            }
            a[aOffset + i + i * lda] = 1 - taui;
            for (int l = 0; l < i; l++)
                a[aOffset + i + l * lda] = 0;
        }
    }
}
