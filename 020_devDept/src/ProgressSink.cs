/// <summary>
/// B = alpha·op(A)·B (A on the left, m by m) or alpha·B·op(A) (on the right, n by n) for a
/// triangular A, upper or lower, with a unit diagonal or its own, as the options say.
/// </summary>
internal sealed class ProgressSink
{
    private LetterComparer letters;
    private PrefixHelper prefixHelper;

    public ProgressSink(LetterComparer letters, PrefixHelper prefixHelper)
    {
        this.letters = letters;
        this.prefixHelper = prefixHelper;
    }

    public void ApplyTriangular(string side, string uplo, string transa, string diag, int m, int n, double alpha, double[] a, int aOffset, int lda, ref double[] b, int bOffset, int ldb)
    {
        // A letter that does not match its table string selects the other case: right side, lower
        // triangle, transposed, or unit diagonal.
        bool left = letters.AreLettersEqual(side, StringTable.GetString(-1373335729));
        bool upper = letters.AreLettersEqual(uplo, StringTable.GetString(-1373335794));
        bool notrans = letters.AreLettersEqual(transa, StringTable.GetString(-1373335686));
        bool nounit = letters.AreLettersEqual(diag, StringTable.GetString(-1373335806));
        // PrefixHelper throws ArgumentException here, naming argument 5 for m or 6 for n.
        if (m < 0 || n < 0)
        {
            prefixHelper.Truncate("DTRMM", m < 0 ? 5 : 6);
            return;
        }
        if (m == 0 || n == 0)
            return;
        // A is k by k and column-major with leading dimension lda: m when on the left, n on the
        // right.
        int k = left ? m : n;
        // op(A) in full.
        var op = new double[k, k];
        for (int j = 0; j < k; j++)
        {
            for (int i = 0; i < k; i++)
            {
                double value;
                // Only the triangle named by uplo is read, and a unit diagonal reads as 1; for
                // example, upper with i=0 and j=2 reads a[aOffset + 2*lda].
                if (i == j)
                    value = nounit ? a[aOffset + i + j * lda] : 1;
                else if (upper ? i < j : i > j)
                    value = a[aOffset + i + j * lda];
                else
                    value = 0;
                if (notrans)
                    op[i, j] = value;
                else
                    op[j, i] = value;
            }
        }
        // The products go to scratch storage because each entry reads a whole row or column of B,
        // which writing in place would overwrite.
        var result = new double[m, n];
        for (int i = 0; i < m; i++)
        {
            for (int j = 0; j < n; j++)
            {
                double sum = 0;
                // Left gives the sum of op[i,l]*B[l,j]; right gives the sum of B[i,l]*op[l,j].
                for (int l = 0; l < k; l++)
                    sum += left ? op[i, l] * b[bOffset + l + j * ldb] : b[bOffset + i + l * ldb] * op[l, j];
                result[i, j] = alpha * sum;
            }
        }
        for (int i = 0; i < m; i++)
            for (int j = 0; j < n; j++)
                b[bOffset + i + j * ldb] = result[i, j];
    }
}
