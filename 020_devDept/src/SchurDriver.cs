using System;

/// <summary>
/// Reduces a general matrix to upper Hessenberg form (rows and columns ilo..ihi; the others are
/// already triangular), the reflectors kept below the subdiagonal and their factors in tau. A
/// work length of -1 only asks for the workspace size, answered in work's first entry.
/// </summary>
internal sealed class SchurDriver
{
    private ExecutionPlan unblocked;

    private PrefixHelper prefixHelper;

    private CostEstimator costEstimator;

    public SchurDriver(ColumnGraph columnGraph, ExecutionPlan unblocked, ArrayAllocator product, WorkSet panel, CoreFactorizer factorizer, ProgressSink triangular, PrefixHelper prefixHelper, CostEstimator costEstimator)
    {
        this.unblocked = unblocked;
        this.prefixHelper = prefixHelper;
        this.costEstimator = costEstimator;
    }

    /// <summary>
    /// Arrays are 0-based from their offsets, A column-major.
    /// </summary>
    public void Reduce(int n, int ilo, int ihi, ref double[] a, int aOffset, int lda, ref double[] tau, int tauOffset, ref double[] work, int workOffset, int lwork, ref int info)
    {
        info = 0;
        bool query = lwork == -1;
        if (n < 0)
            info = -1;
        else if (ilo < 1 || ilo > Math.Max(1, n))
            info = -2;
        else if (ihi < Math.Min(ilo, n) || ihi > n)
            info = -3;
        else if (lda < Math.Max(1, n))
            info = -5;
        else if (lwork < Math.Max(1, n) && !query)
            info = -8;
        if (info != 0)
        {
            prefixHelper.Truncate("DGEHRD", -info);
            return;
        }
        int blockSize = Math.Min(64, costEstimator.Estimate(1, "DGEHRD", " ", n, ilo, ihi, -1));
        work[workOffset] = Math.Max(1, n * blockSize);
        if (query)
            return;
        // The columns outside ilo..ihi-1 have no reflector.
        for (int i = 1; i < ilo; i++)
            tau[tauOffset + i - 1] = 0;
        for (int i = Math.Max(1, ihi); i < n; i++)
            tau[tauOffset + i - 1] = 0;
        if (ihi - ilo + 1 <= 1)
        {
            work[workOffset] = 1;
            return;
        }
        unblocked.Reduce(n, ilo, ihi, ref a, aOffset, lda, ref tau, tauOffset, ref info);
        work[workOffset] = Math.Max(1, n * blockSize);
    }
}
