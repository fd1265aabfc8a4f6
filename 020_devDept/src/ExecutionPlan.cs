/// <summary>
/// Reduces rows and columns ilo..ihi of a general matrix A to upper Hessenberg form by an
/// orthogonal similarity, one reflector per column: below the first subdiagonal each column keeps
/// its reflector's vector, tau its factor (H = I - tau·v·vᵀ, v(1) = 1).
/// </summary>
internal sealed class ExecutionPlan
{
    private BandKernel reflectorProduct;

    private Stepper reflector;

    private PrefixHelper prefixHelper;

    public ExecutionPlan(BandKernel reflectorProduct, Stepper reflector, PrefixHelper prefixHelper)
    {
        this.reflectorProduct = reflectorProduct;
        this.reflector = reflector;
        this.prefixHelper = prefixHelper;
    }

    /// <summary>
    /// A is column-major with element (1, 1) at aOffset, tau's first entry at tauOffset.
    /// </summary>
    public void Reduce(int n, int ilo, int ihi, ref double[] a, int aOffset, int lda, ref double[] tau, int tauOffset, ref int info)
    {
        info = 0;
        if (n < 0)
            info = -1;
        else if (ilo < 1 || ilo > System.Math.Max(1, n))
            info = -2;
        else if (ihi < System.Math.Min(ilo, n) || ihi > n)
            info = -3;
        else if (lda < System.Math.Max(1, n))
            info = -5;
        if (info != 0)
        {
            prefixHelper.Truncate("DGEHD2", -info);
            return;
        }
        for (int i = ilo; i < ihi; i++)
        {
            // The reflector that zeros A(i+2:ihi, i).
            int v = At(aOffset, lda, i + 1, i);
            double factor = 0;
            reflector.GenerateReflector(ihi - i, ref a[v], ref a, At(aOffset, lda, System.Math.Min(i + 2, n), i), 1, ref factor);
            tau[tauOffset + i - 1] = factor;
            double alpha = a[v];
            a[v] = 1;
            int order = ihi - i;
            // From the right to A(1:ihi, i+1:ihi).
            for (int r = 1; r <= ihi; r++)
            {
                double sum = 0;
                for (int k = 0; k < order; k++)
                    sum += a[At(aOffset, lda, r, i + 1 + k)] * a[v + k];
                if (sum == 0)
                    continue;
                for (int k = 0; k < order; k++)
                    a[At(aOffset, lda, r, i + 1 + k)] -= factor * sum * a[v + k];
            }
            // From the left to A(i+1:ihi, i+1:n).
            for (int c = i + 1; c <= n; c++)
            {
                double sum = 0;
                for (int k = 0; k < order; k++)
                    sum += a[At(aOffset, lda, i + 1 + k, c)] * a[v + k];
                if (sum == 0)
                    continue;
                for (int k = 0; k < order; k++)
                    a[At(aOffset, lda, i + 1 + k, c)] -= factor * sum * a[v + k];
            }
            a[v] = alpha;
        }
    }

    private static int At(int offset, int ld, int i, int j)
    {
        return offset + i - 1 + (j - 1) * ld;
    }
}
