using System;

/// <summary>
/// Multiplies C by the orthogonal Q of a QL factorization (Q = H(k)···H(2)·H(1), the vectors in
/// the last columns' upper parts of A), or by Qᵀ, from the left or the right, one reflector at a
/// time.
/// </summary>
internal sealed class FrontSolver
{
    private LetterComparer letters;
    private BandKernel kernel;
    private PrefixHelper prefixHelper;

    public FrontSolver(LetterComparer letters, BandKernel kernel, PrefixHelper prefixHelper)
    {
        this.letters = letters;
        this.kernel = kernel;
        this.prefixHelper = prefixHelper;
    }

    public void MultiplyByQ(string side, string trans, int m, int n, int k, ref double[] a, int aOffset, int lda, double[] tau, int tauOffset, ref double[] c, int cOffset, int ldc, ref double[] work, int workOffset, ref int info)
    {
        bool left = letters.AreLettersEqual(side, StringTable.GetString(-1373335991));
        bool notrans = letters.AreLettersEqual(trans, StringTable.GetString(-1373335999));
        int nq = left ? m : n;
        info = 0;
        if (!left && !letters.AreLettersEqual(side, StringTable.GetString(-1373335620)))
            info = -1;
        else if (!notrans && !letters.AreLettersEqual(trans, StringTable.GetString(-1373335763)))
            info = -2;
        else if (m < 0)
            info = -3;
        else if (n < 0)
            info = -4;
        else if (k < 0 || k > nq)
            info = -5;
        else if (lda < Math.Max(1, nq))
            info = -7;
        else if (ldc < Math.Max(1, m))
            info = -10;
        if (info != 0)
        {
            prefixHelper.Truncate("DORM2L", -info);
            return;
        }
        if (m == 0 || n == 0 || k == 0)
            return;
        bool ascending = left == notrans;
        for (int step = 0; step < k; step++)
        {
            int i = ascending ? step : k - 1 - step;
            // H(i) acts on the first nq - k + i + 1 rows (or columns) of C.
            int mi = left ? m - k + i + 1 : m;
            int ni = left ? n : n - k + i + 1;
            int unit = aOffset + (nq - k + i) + i * lda;
            double saved = a[unit];
            a[unit] = 1;
            kernel.ApplyScaledUpdate(side, mi, ni, a, aOffset + i * lda, 1, tau[tauOffset + i], ref c, cOffset, ldc, ref work, workOffset);
            a[unit] = saved;
        }
    }
}
