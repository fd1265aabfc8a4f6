using System;

/// <summary>
/// Forms the orthogonal matrix Q of a Hessenberg reduction (see <see cref="SchurDriver"/>) in place
/// of the reflectors it left in A: the identity outside rows and columns ilo+1..ihi, the product of
/// the reflectors inside. A work length of -1 only asks for the workspace size.
/// </summary>
internal sealed class BackTransformer
{
    private LowerTriangularSolver generator;

    private PrefixHelper prefixHelper;

    private CostEstimator costEstimator;

    public BackTransformer(LowerTriangularSolver generator, PrefixHelper prefixHelper, CostEstimator costEstimator)
    {
        this.generator = generator;
        this.prefixHelper = prefixHelper;
        this.costEstimator = costEstimator;
    }

    /// <summary>
    /// Arrays are 0-based from their offsets, A column-major.
    /// </summary>
    public void FormQ(int n, int ilo, int ihi, ref double[] a, int aOffset, int lda, double[] tau, int tauOffset, ref double[] work, int workOffset, int lwork, ref int info)
    {
        int nh = ihi - ilo;
        bool query = lwork == -1;
        info = 0;
        if (n < 0)
            info = -1;
        else if (ilo < 1 || ilo > Math.Max(1, n))
            info = -2;
        else if (ihi < Math.Min(ilo, n) || ihi > n)
            info = -3;
        else if (lda < Math.Max(1, n))
            info = -5;
        else if (lwork < Math.Max(1, nh) && !query)
            info = -8;
        if (info != 0)
        {
            prefixHelper.Truncate("DORGHR", -info);
            return;
        }
        int optimal = Math.Max(1, nh) * costEstimator.Estimate(1, "DORGQR", " ", nh, nh, nh, -1);
        work[workOffset] = optimal;
        if (query)
            return;
        if (n == 0)
        {
            work[workOffset] = 1;
            return;
        }
        // The reflectors move one column to the right; the rows and columns outside the reduced
        // block become those of the identity.
        for (int j = ihi; j >= ilo + 1; j--)
        {
            for (int i = 1; i <= j - 1; i++)
                a[At(aOffset, lda, i, j)] = 0;
            for (int i = j + 1; i <= ihi; i++)
                a[At(aOffset, lda, i, j)] = a[At(aOffset, lda, i, j - 1)];
            for (int i = ihi + 1; i <= n; i++)
                a[At(aOffset, lda, i, j)] = 0;
        }
        for (int j = 1; j <= ilo; j++)
        {
            for (int i = 1; i <= n; i++)
                a[At(aOffset, lda, i, j)] = 0;
            a[At(aOffset, lda, j, j)] = 1;
        }
        for (int j = ihi + 1; j <= n; j++)
        {
            for (int i = 1; i <= n; i++)
                a[At(aOffset, lda, i, j)] = 0;
            a[At(aOffset, lda, j, j)] = 1;
        }
        if (nh > 0)
        {
            int generated = 0;
            generator.Generate(nh, nh, nh, ref a, At(aOffset, lda, ilo + 1, ilo + 1), lda, tau, tauOffset + ilo - 1, ref work, workOffset, lwork, ref generated);
        }
        work[workOffset] = optimal;
    }

    private static int At(int offset, int ld, int i, int j)
    {
        return offset + i - 1 + (j - 1) * ld;
    }
}
