using System;

/// <summary>
/// Reduces a symmetric band matrix of order n with kd off-diagonals (its lower or upper half in
/// band form) to tridiagonal form Qᵀ·A·Q = T: d and e get T's diagonal and off-diagonal, and q
/// the orthogonal Q when asked (vect) — the matrix is reduced as a full one, by reflectors.
/// </summary>
internal sealed class BandUpdater
{
    private LetterComparer letters;
    private PrefixHelper prefixHelper;

    public BandUpdater(CacheStore rotations, GivensRotator givens, CoordinateMap scaling, ComplexRotator pairs, StateSnapshot fill, Config config, PrefixHelper prefixHelper, LetterComparer letters)
    {
        this.letters = letters;
        this.prefixHelper = prefixHelper;
    }

    public void ReduceToTridiagonal(string vect, string uplo, int n, int kd, ref double[] ab, int abOffset, int ldab, ref double[] d, int dOffset, ref double[] e, int eOffset, ref double[] q, int qOffset, int ldq, ref double[] work, int workOffset, ref int info)
    {
        bool wantQ = letters.AreLettersEqual(vect, StringTable.GetString(-1373335572));
        bool lower = letters.AreLettersEqual(uplo, StringTable.GetString(-1373335991));
        info = 0;
        if (n < 0)
            info = -3;
        else if (kd < 0)
            info = -4;
        else if (ldab < kd + 1)
            info = -6;
        if (info != 0)
        {
            prefixHelper.Truncate("DSBTRD", -info);
            return;
        }
        if (n == 0)
            return;
        // The full symmetric matrix.
        var a = new double[n, n];
        for (int j = 0; j < n; j++)
        {
            for (int i = Math.Max(0, j - kd); i <= Math.Min(n - 1, j + kd); i++)
            {
                double value = lower
                    ? (i >= j ? ab[abOffset + (i - j) + j * ldab] : ab[abOffset + (j - i) + i * ldab])
                    : (i <= j ? ab[abOffset + kd + i - j + j * ldab] : ab[abOffset + kd + j - i + i * ldab]);
                a[i, j] = value;
            }
        }
        var qFull = new double[n, n];
        for (int i = 0; i < n; i++)
            qFull[i, i] = 1;
        var v = new double[n];
        for (int k = 0; k < n - 2; k++)
        {
            // The reflector that clears column k below the sub-diagonal.
            double norm = 0;
            for (int i = k + 1; i < n; i++)
                norm += a[i, k] * a[i, k];
            norm = Math.Sqrt(norm);
            if (norm == 0)
                continue;
            double alpha = a[k + 1, k] > 0 ? -norm : norm;
            for (int i = 0; i < n; i++)
                v[i] = i <= k ? 0 : a[i, k];
            v[k + 1] -= alpha;
            double vv = 0;
            for (int i = k + 1; i < n; i++)
                vv += v[i] * v[i];
            if (vv == 0)
                continue;
            // A = H·A·H and Q = Q·H with H = I - 2·v·vᵀ/(vᵀv).
            Reflect(a, v, vv, n, true);
            Reflect(a, v, vv, n, false);
            Reflect(qFull, v, vv, n, false);
        }
        for (int i = 0; i < n; i++)
        {
            d[dOffset + i] = a[i, i];
            if (i + 1 < n)
                e[eOffset + i] = a[i + 1, i];
        }
        if (wantQ)
        {
            for (int j = 0; j < n; j++)
                for (int i = 0; i < n; i++)
                    q[qOffset + i + j * ldq] = qFull[i, j];
        }
    }

    /// <summary>
    /// M = H·M (from the left) or M·H (from the right).
    /// </summary>
    private static void Reflect(double[,] m, double[] v, double vv, int n, bool fromLeft)
    {
        for (int other = 0; other < n; other++)
        {
            double dot = 0;
            for (int i = 0; i < n; i++)
                dot += v[i] * (fromLeft ? m[i, other] : m[other, i]);
            double factor = 2 * dot / vv;
            for (int i = 0; i < n; i++)
            {
                if (fromLeft)
                    m[i, other] -= factor * v[i];
                else
                    m[other, i] -= factor * v[i];
            }
        }
    }
}
