/// <summary>
/// Solves op(A)·X = alpha·B (A on the left, m by m) or X·op(A) = alpha·B (on the right, n by n)
/// for a triangular A, upper or lower, with a unit diagonal or its own; X overwrites B.
/// </summary>
internal sealed class VectorWriter
{
    private LetterComparer letters;
    private PrefixHelper prefixHelper;

    public VectorWriter(LetterComparer letters, PrefixHelper prefixHelper)
    {
        this.letters = letters;
        this.prefixHelper = prefixHelper;
    }

    /// <summary>
    /// Builds op(A) as a dense k-by-k copy (k = m on the left, n on the right), then substitutes
    /// through each column or row of B in place.
    /// </summary>
    public void SolveTriangular(string side, string uplo, string transa, string diag, int m, int n, double alpha, double[] a, int aOffset, int lda, ref double[] b, int bOffset, int ldb)
    {
        bool left = letters.AreLettersEqual(side, StringTable.GetString(-1373335729));
        bool upper = letters.AreLettersEqual(uplo, StringTable.GetString(-1373335794));
        bool notrans = letters.AreLettersEqual(transa, StringTable.GetString(-1373335686));
        bool nounit = letters.AreLettersEqual(diag, StringTable.GetString(-1373335806));
        // Negative sizes are reported with 5 for m or 6 for n, their places in the parameter list,
        // and nothing is solved.
        if (m < 0 || n < 0)
        {
            prefixHelper.Truncate("DTRSM", m < 0 ? 5 : 6);
            return;
        }
        if (m == 0 || n == 0)
            return;
        int k = left ? m : n;
        var op = new double[k, k];
        for (int j = 0; j < k; j++)
        {
            for (int i = 0; i < k; i++)
            {
                // Only the triangle named by uplo is read from a, the other side is zero, and a
                // unit diagonal is taken as 1 without reading a.
                double value;
                if (i == j)
                    value = nounit ? a[aOffset + i + j * lda] : 1;
                else if (upper ? i < j : i > j)
                    value = a[aOffset + i + j * lda];
                else
                    value = 0;
                // Transposing while copying turns op(A) into a plain matrix, so the solve loops
                // need no transposed case.
                if (notrans)
                    op[i, j] = value;
                else
                    op[j, i] = value;
            }
        }
        // Transposing flips the triangle: op(A) is upper exactly when upper and notrans agree, so
        // upper with transposition solves as lower.
        bool opUpper = upper == notrans;
        if (left)
        {
            // Each column of B: op(A)·x = alpha·b.
            for (int j = 0; j < n; j++)
            {
                for (int step = 0; step < m; step++)
                {
                    // An upper op(A) needs the later unknowns first, so rows run backward; with m
                    // = 3 the order is i = 2, 1, 0, and lower runs forward.
                    int i = opUpper ? m - 1 - step : step;
                    double sum = alpha * b[bOffset + i + j * ldb];
                    int from = opUpper ? i + 1 : 0;
                    int to = opUpper ? m : i;
                    for (int l = from; l < to; l++)
                        sum -= op[i, l] * b[bOffset + l + j * ldb];
                    b[bOffset + i + j * ldb] = sum / op[i, i];
                }
            }
        }
        else
        {
            // Each row of B: x·op(A) = alpha·b.
            for (int i = 0; i < m; i++)
            {
                for (int step = 0; step < n; step++)
                {
                    // On the right an upper op(A) ties column j to earlier columns only, so j runs
                    // forward here and backward when lower.
                    int j = opUpper ? step : n - 1 - step;
                    double sum = alpha * b[bOffset + i + j * ldb];
                    int from = opUpper ? 0 : j + 1;
                    int to = opUpper ? j : n;
                    for (int l = from; l < to; l++)
                        sum -= b[bOffset + i + l * ldb] * op[l, j];
                    b[bOffset + i + j * ldb] = sum / op[j, j];
                }
            }
        }
    }
}
