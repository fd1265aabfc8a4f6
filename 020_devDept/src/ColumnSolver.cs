/// <summary>
/// Solves op(A)·x = b for a triangular band matrix A of order n with k off-diagonals, stored by
/// columns in band form (the diagonal in row k + 1 of an upper matrix, row 1 of a lower one); x
/// overwrites b.
/// </summary>
internal sealed class ColumnSolver
{
    private LetterComparer letters;
    private PrefixHelper prefixHelper;

    public ColumnSolver(LetterComparer letters, PrefixHelper prefixHelper)
    {
        this.letters = letters;
        this.prefixHelper = prefixHelper;
    }

    public void SolveTriangularBand(string uplo, string trans, string diag, int n, int k, double[] a, int aOffset, int lda, ref double[] x, int xOffset, int incx)
    {
        bool upper = letters.AreLettersEqual(uplo, StringTable.GetString(-1373335794));
        bool notrans = letters.AreLettersEqual(trans, StringTable.GetString(-1373335686));
        bool nounit = letters.AreLettersEqual(diag, StringTable.GetString(-1373335806));
        int info = 0;
        if (!upper && !letters.AreLettersEqual(uplo, StringTable.GetString(-1373335991)))
            info = 1;
        else if (!notrans && !letters.AreLettersEqual(trans, StringTable.GetString(-1373335307)))
            info = 2;
        else if (n < 0)
            info = 4;
        else if (k < 0)
            info = 5;
        else if (lda < k + 1)
            info = 7;
        else if (incx == 0)
            info = 9;
        if (info != 0)
        {
            prefixHelper.Truncate("DTBSV", info);
            return;
        }
        if (n == 0)
            return;
        int kx = incx > 0 ? 0 : -(n - 1) * incx;
        // A(i, j) (1-based) is at band row (upper: k + 1 + i - j, lower: 1 + i - j) of column j.
        System.Func<int, int, double> at = (i, j) => a[aOffset + (upper ? k + i - j : i - j) + (j - 1) * lda];
        System.Func<int, int> xi = i => xOffset + kx + (i - 1) * incx;
        bool forward = notrans != upper;
        if (notrans)
        {
            // Back (upper) or forward (lower) substitution by columns.
            for (int step = 0; step < n; step++)
            {
                int j = forward ? step + 1 : n - step;
                if (x[xi(j)] == 0)
                    continue;
                if (nounit)
                    x[xi(j)] /= at(j, j);
                double temp = x[xi(j)];
                int from = forward ? j + 1 : System.Math.Max(1, j - k);
                int to = forward ? System.Math.Min(n, j + k) : j - 1;
                for (int i = from; i <= to; i++)
                    x[xi(i)] -= temp * at(i, j);
            }
        }
        else
        {
            // The transposed system by rows of A (columns of Aᵀ).
            for (int step = 0; step < n; step++)
            {
                int j = forward ? step + 1 : n - step;
                double temp = x[xi(j)];
                int from = upper ? System.Math.Max(1, j - k) : j + 1;
                int to = upper ? j - 1 : System.Math.Min(n, j + k);
                for (int i = from; i <= to; i++)
                    temp -= at(i, j) * x[xi(i)];
                if (nounit)
                    temp /= at(j, j);
                x[xi(j)] = temp;
            }
        }
    }
}
