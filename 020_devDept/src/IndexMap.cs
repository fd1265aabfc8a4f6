/// <summary>
/// Rank-one update A = alpha·x·yᵀ + A of an m by n column-major matrix.
/// </summary>
internal sealed class IndexMap
{
    private PrefixHelper prefixHelper;

    public IndexMap(PrefixHelper prefixHelper)
    {
        this.prefixHelper = prefixHelper;
    }

    public void RankOneUpdate(int m, int n, double alpha, double[] x, int xOffset, int incx, double[] y, int yOffset, int incy, ref double[] a, int aOffset, int lda)
    {
        // info is the position of the first bad argument, checked in this order (m 1, n 2, incx 5,
        // incy 7, lda 9); a nonzero code goes to prefixHelper.Truncate with "DGER", and A is left
        // unchanged.
        int info = 0;
        if (m < 0)
            info = 1;
        else if (n < 0)
            info = 2;
        else if (incx == 0)
            info = 5;
        else if (incy == 0)
            info = 7;
        else if (lda < System.Math.Max(1, m))
            info = 9;
        if (info != 0)
        {
            prefixHelper.Truncate("DGER", info);
            return;
        }
        if (m == 0 || n == 0 || alpha == 0)
            return;
        // A negative increment walks the vector from its far end: for m = 3 and incx = -2, kx = 4,
        // so rows 0, 1, 2 read x[4], x[2], x[0].
        int kx = incx > 0 ? 0 : -(m - 1) * incx;
        int jy = incy > 0 ? 0 : -(n - 1) * incy;
        for (int j = 0; j < n; j++, jy += incy)
        {
            double yj = y[yOffset + jy];
            // A zero y entry adds nothing, so that column of A is skipped.
            if (yj == 0)
                continue;
            double temp = alpha * yj;
            for (int i = 0, ix = kx; i < m; i++, ix += incx)
                a[aOffset + i + j * lda] += x[xOffset + ix] * temp;
        }
    }
}
