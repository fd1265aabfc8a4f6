/// <summary>
/// Matrix product C = alpha·op(A)·op(B) + beta·C, C being m by n and the inner dimension k; op is
/// the matrix or its transpose as each option asks. Column-major, 1-based from each offset.
/// </summary>
internal sealed class ArrayAllocator
{
    private LetterComparer letters;
    private PrefixHelper prefixHelper;

    public ArrayAllocator(LetterComparer letters, PrefixHelper prefixHelper)
    {
        this.letters = letters;
        this.prefixHelper = prefixHelper;
    }

    public void Multiply(string transa, string transb, int m, int n, int k, double alpha, double[] a, int aOffset, int lda, double[] b, int bOffset, int ldb, double beta, ref double[] c, int cOffset, int ldc)
    {
        // nota and notb choose how op(A) and op(B) are indexed below; each compares its option
        // with the same string-table entry.
        bool nota = letters.AreLettersEqual(transa, StringTable.GetString(-1373335999));
        bool notb = letters.AreLettersEqual(transb, StringTable.GetString(-1373335999));
        int info = 0;
        // The checks run in order, so only the first bad argument's position is reported; for
        // example, m = -1 with n = -1 gives 3.
        if (m < 0)
            info = 3;
        else if (n < 0)
            info = 4;
        else if (k < 0)
            info = 5;
        else if (lda < System.Math.Max(1, nota ? m : k))
            info = 8;
        else if (ldb < System.Math.Max(1, notb ? k : n))
            info = 10;
        else if (ldc < System.Math.Max(1, m))
            info = 13;
        if (info != 0)
        {
            // The routine name and the argument's position go to prefixHelper, and c is left
            // unchanged.
            prefixHelper.Truncate("DGEMM", info);
            return;
        }
        // Nothing is computed when C is empty, or when the product adds nothing and beta = 1 keeps
        // C as it is.
        if (m == 0 || n == 0 || ((alpha == 0 || k == 0) && beta == 1))
            return;
        for (int j = 0; j < n; j++)
        {
            for (int i = 0; i < m; i++)
            {
                double sum = 0;
                if (alpha != 0)
                {
                    for (int l = 0; l < k; l++)
                    {
                        // With nota, A(i,l) is read column-major at i + l·lda; otherwise op(A) is
                        // the transpose, read at l + i·lda.
                        double ail = nota ? a[aOffset + i + l * lda] : a[aOffset + l + i * lda];
                        double blj = notb ? b[bOffset + l + j * ldb] : b[bOffset + j + l * ldb];
                        sum += ail * blj;
                    }
                }
                int ij = cOffset + i + j * ldc;
                // When beta is 0, C is overwritten without being read, so its old contents, even
                // NaN, never reach the result.
                c[ij] = alpha * sum + (beta == 0 ? 0 : beta * c[ij]);
            }
        }
    }
}
