/// <summary>
/// Reduces a symmetric matrix of order n to tridiagonal form by reflectors, Qᵀ·A·Q = T: d and e get
/// T's diagonal and off-diagonal, A the reflectors' vectors (upper: Q = H(n-1)···H(1), the vectors
/// above the super-diagonal; lower: Q = H(1)···H(n-1), below the sub-diagonal) and tau their
/// factors.
/// </summary>
internal sealed class ResultBuilder
{
    private ColumnGraph axpy;
    private Stepper reflector;
    private LetterComparer letters;
    private SymbolTable dot;

    public ResultBuilder(ColumnGraph axpy, Stepper reflector, DebugTrace symmetricProduct, OrderingGuard rankTwo, PrefixHelper prefixHelper, LetterComparer letters, SymbolTable dot)
    {
        this.axpy = axpy;
        this.reflector = reflector;
        this.letters = letters;
        this.dot = dot;
    }

    public void Reduce(string uplo, int n, ref double[] a, int aOffset, int lda, ref double[] d, int dOffset, ref double[] e, int eOffset, ref double[] tau, int tauOffset, ref int info)
    {
        info = 0;
        if (n <= 0)
            return;
        bool upper = letters.AreLettersEqual(uplo, StringTable.GetString(-1373335983));
        var w = new double[n];
        if (upper)
        {
            for (int i = n - 2; i >= 0; i--)
            {
                // H(i) annihilates A(0..i-1, i+1).
                int column = aOffset + (i + 1) * lda;
                double taui = 0;
                reflector.GenerateReflector(i + 1, ref a[column + i], ref a, column, 1, ref taui);
                e[eOffset + i] = a[column + i];
                if (taui != 0)
                {
                    a[column + i] = 1;
                    // x = tau·A·v, then w = x - (tau/2)(xᵀv)·v; A -= v·wᵀ + w·vᵀ.
                    SymmetricProduct(true, i + 1, taui, a, aOffset, lda, a, column, w);
                    double alpha = -0.5 * taui * dot.Dot(i + 1, w, 0, 1, a, column, 1);
                    axpy.AddScaled(i + 1, alpha, a, column, 1, ref w, 0, 1);
                    RankTwo(true, i + 1, a, column, w, a, aOffset, lda);
                    a[column + i] = e[eOffset + i];
                }
                d[dOffset + i + 1] = a[aOffset + i + 1 + (i + 1) * lda];
                tau[tauOffset + i] = taui;
            }
            d[dOffset] = a[aOffset];
        }
        else
        {
            for (int i = 0; i < n - 1; i++)
            {
                // H(i) annihilates A(i+2.., i).
                int sub = aOffset + i + 1 + i * lda;
                double taui = 0;
                reflector.GenerateReflector(n - i - 1, ref a[sub], ref a, aOffset + System.Math.Min(i + 2, n - 1) + i * lda, 1, ref taui);
                e[eOffset + i] = a[sub];
                if (taui != 0)
                {
                    a[sub] = 1;
                    int trailing = aOffset + i + 1 + (i + 1) * lda;
                    SymmetricProduct(false, n - i - 1, taui, a, trailing, lda, a, sub, w);
                    double alpha = -0.5 * taui * dot.Dot(n - i - 1, w, 0, 1, a, sub, 1);
                    axpy.AddScaled(n - i - 1, alpha, a, sub, 1, ref w, 0, 1);
                    RankTwo(false, n - i - 1, a, sub, w, a, trailing, lda);
                    a[sub] = e[eOffset + i];
                }
                d[dOffset + i] = a[aOffset + i + i * lda];
                tau[tauOffset + i] = taui;
            }
            d[dOffset + n - 1] = a[aOffset + n - 1 + (n - 1) * lda];
        }
    }

    /// <summary>
    /// w = alpha·A·v, A symmetric of order n read from its upper or lower triangle.
    /// </summary>
    private static void SymmetricProduct(bool upper, int n, double alpha, double[] a, int aOffset, int lda, double[] v, int vOffset, double[] w)
    {
        for (int i = 0; i < n; i++)
        {
            double sum = 0;
            for (int j = 0; j < n; j++)
            {
                bool stored = upper ? i <= j : i >= j;
                sum += (stored ? a[aOffset + i + j * lda] : a[aOffset + j + i * lda]) * v[vOffset + j];
            }
            w[i] = alpha * sum;
        }
    }

    /// <summary>
    /// A = A - v·wᵀ - w·vᵀ on the upper or lower triangle of order n.
    /// </summary>
    private static void RankTwo(bool upper, int n, double[] v, int vOffset, double[] w, double[] a, int aOffset, int lda)
    {
        for (int j = 0; j < n; j++)
        {
            int from = upper ? 0 : j;
            int to = upper ? j : n - 1;
            for (int i = from; i <= to; i++)
                a[aOffset + i + j * lda] -= v[vOffset + i] * w[j] + w[i] * v[vOffset + j];
        }
    }
}
