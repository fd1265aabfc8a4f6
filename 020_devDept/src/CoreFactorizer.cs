/// <summary>
/// Applies a block reflector H = I - V·T·Vᵀ (or its transpose) to an m by n matrix C from the
/// left or the right; V and T as <see cref="BlockRunner"/> forms them.
/// </summary>
internal sealed class CoreFactorizer
{
    private LetterComparer letters;

    public CoreFactorizer(LetterComparer letters, VectorCopier copier, ArrayAllocator allocator, ProgressSink triangular)
    {
        this.letters = letters;
    }

    public void ApplyFactor(string side, string trans, string direct, string storev, int m, int n, int k, double[] v, int vOffset, int ldv, double[] t, int tOffset, int ldt, ref double[] c, int cOffset, int ldc, ref double[] work, int workOffset, int ldwork)
    {
        // An empty C (no rows or no columns) is left unchanged.
        if (m <= 0 || n <= 0)
            return;
        // Each flag is true when its argument matches the expected letter by AreLettersEqual; any
        // other letter selects the opposite case.
        bool left = letters.AreLettersEqual(side, StringTable.GetString(-1373335991));
        bool notrans = letters.AreLettersEqual(trans, StringTable.GetString(-1373335686));
        bool forward = letters.AreLettersEqual(direct, StringTable.GetString(-1373335439));
        bool columnwise = letters.AreLettersEqual(storev, StringTable.GetString(-1373335453));
        // Each reflector vector has one entry per row of C when applied from the left and one per
        // column from the right.
        int order = left ? m : n;
        // C is a ref parameter, and a lambda cannot capture a ref parameter, so the reads below go
        // through this local.
        double[] matrix = c;
        var vectors = BlockRunner.ReflectorVectors(v, vOffset, ldv, order, k, forward, columnwise);
        // op(T): T for H, Tᵀ for Hᵀ; only its triangle counts.
        var op = new double[k, k];
        for (int i = 0; i < k; i++)
        {
            for (int j = 0; j < k; j++)
            {
                // Forward reflectors keep T in the upper triangle (i <= j) and backward ones in
                // the lower; the other triangle is taken as zero.
                bool stored = forward ? i <= j : i >= j;
                double value = stored ? t[tOffset + i + j * ldt] : 0;
                // Writing to op[j, i] stores the transpose without a second pass.
                if (notrans)
                    op[i, j] = value;
                else
                    op[j, i] = value;
            }
        }
        if (left)
        {
            // C -= V·op(T)·(Vᵀ·C).
            var vc = Multiply(k, n, order, (i, l) => vectors[l, i], (l, j) => matrix[cOffset + l + j * ldc]);
            // V has order rows and k columns. For m=3, n=2, k=1, vc and tvc are 1 by 2, and each C
            // entry loses one product.
            var tvc = Multiply(k, n, k, (i, l) => op[i, l], (l, j) => vc[l, j]);
            for (int i = 0; i < m; i++)
                for (int j = 0; j < n; j++)
                {
                    double sum = 0;
                    for (int l = 0; l < k; l++)
                        sum += vectors[i, l] * tvc[l, j];
                    // Both products are complete before C is written, so no update can feed back
                    // into a later sum.
                    c[cOffset + i + j * ldc] -= sum;
                }
        }
        else
        {
            // C -= (C·V)·op(T)·Vᵀ.
            var cv = Multiply(m, k, order, (i, l) => matrix[cOffset + i + l * ldc], (l, j) => vectors[l, j]);
            var cvt = Multiply(m, k, k, (i, l) => cv[i, l], (l, j) => op[l, j]);
            for (int i = 0; i < m; i++)
                for (int j = 0; j < n; j++)
                {
                    double sum = 0;
                    for (int l = 0; l < k; l++)
                        sum += cvt[i, l] * vectors[j, l];
                    c[cOffset + i + j * ldc] -= sum;
                }
        }
    }

    /// <summary>
    /// The factors are read through accessors, so a transposed or offset operand needs no copy.
    /// </summary>
    private static double[,] Multiply(int rows, int columns, int inner, System.Func<int, int, double> a, System.Func<int, int, double> b)
    {
        var result = new double[rows, columns];
        for (int i = 0; i < rows; i++)
            for (int j = 0; j < columns; j++)
            {
                double sum = 0;
                for (int l = 0; l < inner; l++)
                    sum += a(i, l) * b(l, j);
                result[i, j] = sum;
            }
        return result;
    }
}
