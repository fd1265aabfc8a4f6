using System;

/// <summary>
/// Multiplies C by the orthogonal Q of an LQ factorization (Q = H(k)···H(2)·H(1), the vectors in
/// the rows of A right of the diagonal), or by Qᵀ, from the left or the right, one reflector at a
/// time.
/// </summary>
internal sealed class SymmetricKernel
{
    private LetterComparer letters;
    private BandKernel kernel;
    private PrefixHelper prefixHelper;

    public SymmetricKernel(LetterComparer letters, BandKernel kernel, PrefixHelper prefixHelper)
    {
        this.letters = letters;
        this.kernel = kernel;
        this.prefixHelper = prefixHelper;
    }

    public void Apply(string side, string trans, int m, int n, int k, ref double[] a, int aOffset, int lda, double[] tau, int tauOffset, ref double[] c, int cOffset, int ldc, ref double[] work, int workOffset, ref int info)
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
        else if (lda < Math.Max(1, k))
            info = -7;
        else if (ldc < Math.Max(1, m))
            info = -10;
        if (info != 0)
        {
            prefixHelper.Truncate("DORML2", -info);
            return;
        }
        if (m == 0 || n == 0 || k == 0)
            return;
        bool ascending = left == notrans;
        for (int step = 0; step < k; step++)
        {
            int i = ascending ? step : k - 1 - step;
            // H(i) acts on rows (or columns) i..nq of C.
            int mi = left ? m - i : m;
            int ni = left ? n : n - i;
            int ci = cOffset + (left ? i : i * ldc);
            int unit = aOffset + i + i * lda;
            double saved = a[unit];
            a[unit] = 1;
            kernel.ApplyScaledUpdate(side, mi, ni, a, unit, lda, tau[tauOffset + i], ref c, ci, ldc, ref work, workOffset);
            a[unit] = saved;
        }
    }
}
