using System;

/// <summary>
/// Multiplies C by the orthogonal Q of a tridiagonal reduction (see <see cref="ResultBuilder"/>):
/// upper, Q is a QL factor's over the columns 2..n of A; lower, a QR factor's over the rows 2..n.
/// </summary>
internal sealed class ValueTransformer
{
    private LetterComparer letters;
    private ElementStore upperFactor;
    private ElementStack lowerFactor;

    public ValueTransformer(LetterComparer letters, CostEstimator costEstimator, ElementStore upperFactor, ElementStack lowerFactor, PrefixHelper prefixHelper)
    {
        this.letters = letters;
        this.upperFactor = upperFactor;
        this.lowerFactor = lowerFactor;
    }

    public void MultiplyByQ(string side, string uplo, string trans, int m, int n, ref double[] a, int aOffset, int lda, double[] tau, int tauOffset, ref double[] c, int cOffset, int ldc, ref double[] work, int workOffset, int lwork, ref int info)
    {
        bool left = letters.AreLettersEqual(side, StringTable.GetString(-1373335991));
        bool upper = letters.AreLettersEqual(uplo, StringTable.GetString(-1373335983));
        int nq = left ? m : n;
        int mi = left ? m - 1 : m;
        int ni = left ? n : n - 1;
        info = 0;
        if (m == 0 || n == 0 || nq == 1)
        {
            work[workOffset] = 1;
            return;
        }
        if (upper)
        {
            upperFactor.ProcessBlock(side, trans, mi, ni, nq - 1, ref a, aOffset + lda, lda, tau, tauOffset, ref c, cOffset, ldc, ref work, workOffset, lwork, ref info);
        }
        else
        {
            int shift = left ? 1 : ldc;
            lowerFactor.MultiplyByQ(side, trans, mi, ni, nq - 1, ref a, aOffset + 1, lda, tau, tauOffset, ref c, cOffset + shift, ldc, ref work, workOffset, lwork, ref info);
        }
    }
}
