/// <summary>
/// Generates the m by n matrix Q with orthonormal columns from the last k reflectors of a QL
/// factorization (Q = H(k)···H(2)·H(1), the vectors above the last diagonal of A): A is
/// overwritten by Q.
/// </summary>
internal sealed class ParallelExecutor
{
    private Matrix2 scale;
    private PrefixHelper prefixHelper;

    public ParallelExecutor(BandKernel kernel, Matrix2 scale, PrefixHelper prefixHelper)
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
            prefixHelper.Truncate("DORG2L", -info);
            return;
        }
        if (n <= 0)
            return;
        // Columns 0..n-k-1 start as the last columns of the identity.
        for (int j = 0; j < n - k; j++)
        {
            for (int l = 0; l < m; l++)
                a[aOffset + l + j * lda] = 0;
            a[aOffset + m - n + j + j * lda] = 1;
        }
        for (int i = 0; i < k; i++)
        {
            int ii = n - k + i;
            int unit = m - n + ii;
            double taui = tau[tauOffset + i];
            // H(ii) from the left on rows 0..unit, columns 0..ii-1: v = (A(0..unit-1, ii), 1).
            a[aOffset + unit + ii * lda] = 1;
            for (int j = 0; j < ii; j++)
            {
                double w = 0;
                for (int r = 0; r <= unit; r++)
                    w += a[aOffset + r + ii * lda] * a[aOffset + r + j * lda];
                for (int r = 0; r <= unit; r++)
                    a[aOffset + r + j * lda] -= taui * w * a[aOffset + r + ii * lda];
            }
            scale.Scale(unit, -taui, ref a, aOffset + ii * lda, 1);
            a[aOffset + unit + ii * lda] = 1 - taui;
            for (int l = unit + 1; l < m; l++)
                a[aOffset + l + ii * lda] = 0;
        }
    }
}
