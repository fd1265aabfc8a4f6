using System;

/// <summary>
/// Multiplies C by the orthogonal Q of an LQ factorization, or by Qᵀ, from the left or the right. The reflectors are applied one at a time, which gives the blocked form's result.
/// </summary>
internal sealed class StringBandSolver
{
    private LetterComparer letters;
    private CostEstimator costEstimator;
    private SymmetricKernel unblocked;
    private PrefixHelper prefixHelper;

    public StringBandSolver(LetterComparer letters, CostEstimator costEstimator, CoreFactorizer factorizer, BlockRunner runner, SymmetricKernel unblocked, PrefixHelper prefixHelper)
    {
        this.letters = letters;
        this.costEstimator = costEstimator;
        this.unblocked = unblocked;
        this.prefixHelper = prefixHelper;
    }

    public void MultiplyByQ(string side, string trans, int m, int n, int k, ref double[] a, int aOffset, int lda, double[] tau, int tauOffset, ref double[] c, int cOffset, int ldc, ref double[] work, int workOffset, int lwork, ref int info)
    {
        bool left = letters.AreLettersEqual(side, StringTable.GetString(-1373335991));
        int nw = Math.Max(1, left ? n : m);
        info = 0;
        if (lwork < nw && lwork != -1)
            info = -12;
        if (info != 0)
        {
            prefixHelper.Truncate("DORMLQ", -info);
            return;
        }
        // The workspace the blocked form would use, for a size query.
        work[workOffset] = nw * Math.Min(64, costEstimator.Estimate(1, "DORMLQ", side + trans, m, n, k, -1));
        if (lwork == -1)
            return;
        unblocked.Apply(side, trans, m, n, k, ref a, aOffset, lda, tau, tauOffset, ref c, cOffset, ldc, ref work, workOffset, ref info);
    }
}
