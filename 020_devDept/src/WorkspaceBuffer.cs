using System;

/// <summary>
/// Reduces a symmetric matrix to tridiagonal form (see <see cref="ResultBuilder"/>). The
/// reflectors are made one at a time, which gives the blocked form's result; a workspace query
/// (lwork = -1) gets the blocked form's size.
/// </summary>
internal sealed class WorkspaceBuffer
{
    private ResultBuilder unblocked;
    private PrefixHelper prefixHelper;
    private CostEstimator costEstimator;

    public WorkspaceBuffer(BandSolver2 panel, ValidationGate update, ResultBuilder unblocked, PrefixHelper prefixHelper, LetterComparer letters, CostEstimator costEstimator)
    {
        this.unblocked = unblocked;
        this.prefixHelper = prefixHelper;
        this.costEstimator = costEstimator;
    }

    public void ReduceToTridiagonal(string uplo, int n, ref double[] a, int aOffset, int lda, ref double[] d, int dOffset, ref double[] e, int eOffset, ref double[] tau, int tauOffset, ref double[] work, int workOffset, int lwork, ref int info)
    {
        info = 0;
        if (n < 0)
            info = -2;
        else if (lda < Math.Max(1, n))
            info = -4;
        else if (lwork < 1 && lwork != -1)
            info = -9;
        if (info != 0)
        {
            prefixHelper.Truncate("DSYTRD", -info);
            return;
        }
        work[workOffset] = Math.Max(1, n) * costEstimator.Estimate(1, "DSYTRD", uplo, n, -1, -1, -1);
        if (lwork == -1 || n == 0)
            return;
        unblocked.Reduce(uplo, n, ref a, aOffset, lda, ref d, dOffset, ref e, eOffset, ref tau, tauOffset, ref info);
    }
}
