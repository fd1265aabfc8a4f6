/// <summary>
/// y = alpha·A·x + beta·y for a symmetric matrix A of order n of which only the upper or the lower
/// triangle is read, as uplo says.
/// </summary>
internal sealed class DebugTrace
{
    private LetterComparer letters;
    private PrefixHelper prefixHelper;

    public DebugTrace(LetterComparer letters, PrefixHelper prefixHelper)
    {
        this.letters = letters;
        this.prefixHelper = prefixHelper;
    }

    public void MultiplySymmetric(string uplo, int n, double alpha, double[] a, int aOffset, int lda, double[] x, int xOffset, int incx, double beta, ref double[] y, int yOffset, int incy)
    {
        bool upper = letters.AreLettersEqual(uplo, StringTable.GetString(-1373335794));
        if (!upper && !letters.AreLettersEqual(uplo, StringTable.GetString(-1373335742)))
        {
            prefixHelper.Truncate("DSYMV", 1);
            return;
        }
        if (n <= 0)
            return;
        var product = new double[n];
        for (int i = 0; i < n; i++)
        {
            double sum = 0;
            for (int j = 0; j < n; j++)
            {
                // The entry (i, j) read from the stored triangle.
                bool stored = upper ? i <= j : i >= j;
                double aij = stored ? a[aOffset + i + j * lda] : a[aOffset + j + i * lda];
                sum += aij * x[xOffset + (incx > 0 ? j : j - n + 1) * incx];
            }
            product[i] = sum;
        }
        for (int i = 0; i < n; i++)
        {
            int iy = yOffset + (incy > 0 ? i : i - n + 1) * incy;
            y[iy] = alpha * product[i] + (beta == 0 ? 0 : beta * y[iy]);
        }
    }
}
