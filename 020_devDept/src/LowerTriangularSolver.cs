using System;

/// <summary>
/// Generates the m by n matrix Q with orthonormal columns of a QR factorization (see SequentialExecutor). The reflectors are generated one at a time, which gives the blocked form's result.
/// </summary>
internal sealed class LowerTriangularSolver
{
    private SequentialExecutor unblocked;
    private PrefixHelper prefixHelper;
    private CostEstimator costEstimator;

    public LowerTriangularSolver(CoreFactorizer factorizer, BlockRunner runner, SequentialExecutor unblocked, PrefixHelper prefixHelper, CostEstimator costEstimator)
    {
        this.unblocked = unblocked;
        this.prefixHelper = prefixHelper;
        this.costEstimator = costEstimator;
    }

    public void Generate(int m, int n, int k, ref double[] a, int aOffset, int lda, double[] tau, int tauOffset, ref double[] work, int workOffset, int lwork, ref int info)
    {
        info = 0;
        // The workspace the blocked form would use, for a size query.
        work[workOffset] = Math.Max(1, n) * costEstimator.Estimate(1, "DORGQR", " ", m, n, k, -1);
        if (lwork < Math.Max(1, n) && lwork != -1)
        {
            info = -8;
            prefixHelper.Truncate("DORGQR", -info);
            return;
        }
        if (lwork == -1)
            return;
        unblocked.Generate(m, n, k, ref a, aOffset, lda, tau, tauOffset, ref info);
    }
}
