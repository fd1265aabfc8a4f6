/// <summary>
/// Applies an elementary reflector H = I - tau·u·uᵀ of order 3 (u given in full) to an m by n
/// column-major matrix C, from the left (H·C, m = 3) or from the right (C·H, n = 3).
/// </summary>
internal sealed class Pipeline
{
    private LetterComparer letters;

    private BlockTransform product;

    private IndexMap rankOne;

    public Pipeline(LetterComparer letters, BlockTransform product, IndexMap rankOne)
    {
        this.letters = letters;
        this.product = product;
        this.rankOne = rankOne;
    }

    /// <summary>
    /// C = C - tau·u·(Cᵀ·u)ᵀ.
    /// </summary>
    public void ApplyLeft(int m, int n, double[] u, double tau, ref double[] c, int cOffset, int ldc)
    {
        if (tau == 0 || n <= 0)
            return;
        var w = new double[n];
        for (int j = 0; j < n; j++)
        {
            double sum = 0;
            for (int i = 0; i < m; i++)
                sum += c[cOffset + i + j * ldc] * u[i];
            w[j] = sum;
        }
        rankOne.RankOneUpdate(m, n, -tau, u, 0, 1, w, 0, 1, ref c, cOffset, ldc);
    }

    /// <summary>
    /// C = C - tau·(C·u)·uᵀ.
    /// </summary>
    public void ApplyRight(int m, int n, double[] u, double tau, ref double[] c, int cOffset, int ldc)
    {
        if (tau == 0 || m <= 0)
            return;
        var w = new double[m];
        product.MultiplyVector(StringTable.GetString(-1373335686), m, n, 1.0, c, cOffset, ldc, u, 0, 1, 0.0, ref w, 0, 1);
        rankOne.RankOneUpdate(m, n, -tau, w, 0, 1, u, 0, 1, ref c, cOffset, ldc);
    }
}
