/// <summary>
/// Matrix-vector product y = alpha·op(A)·x + beta·y of an m by n column-major matrix, op(A) being A
/// or its transpose as trans asks. Indices are 1-based from each offset, with strides.
/// </summary>
internal sealed class BlockTransform
{
    private LetterComparer letters;
    private PrefixHelper prefixHelper;

    public BlockTransform(LetterComparer letters, PrefixHelper prefixHelper)
    {
        this.letters = letters;
        this.prefixHelper = prefixHelper;
    }

    public void MultiplyVector(string trans, int m, int n, double alpha, double[] a, int aOffset, int lda, double[] x, int xOffset, int incx, double beta, ref double[] y, int yOffset, int incy)
    {
        // notrans is set when trans matches the first table string; the second table string
        // selects the transposed product, and any other letter is rejected.
        bool notrans = letters.AreLettersEqual(trans, StringTable.GetString(-1373335686));
        int info = 0;
        // info numbers the first bad argument, counting without the offsets: 1 trans, 2 m, 3 n, 6
        // lda, 8 incx, 11 incy.
        if (!notrans && !letters.AreLettersEqual(trans, StringTable.GetString(-1373335307)))
            info = 1;
        else if (m < 0)
            info = 2;
        else if (n < 0)
            info = 3;
        else if (lda < System.Math.Max(1, m))
            info = 6;
        else if (incx == 0)
            info = 8;
        else if (incy == 0)
            info = 11;
        if (info != 0)
        {
            prefixHelper.Truncate("DGEMV", info);
            return;
        }
        // y would come out unchanged, so nothing is touched.
        if (m == 0 || n == 0 || (alpha == 0 && beta == 1))
            return;
        int lenx = notrans ? n : m;
        int leny = notrans ? m : n;
        // With a negative stride the vector is walked from its far end: lenx 3, incx -2 gives kx
        // 4, visiting 4, 2, 0.
        int kx = incx > 0 ? 0 : -(lenx - 1) * incx;
        int ky = incy > 0 ? 0 : -(leny - 1) * incy;
        if (beta != 1)
        {
            // When beta is 0, y is set to 0 rather than multiplied, so NaN or infinity already in
            // y does not carry over.
            for (int i = 0, iy = ky; i < leny; i++, iy += incy)
                y[yOffset + iy] = beta == 0 ? 0 : beta * y[yOffset + iy];
        }
        if (alpha == 0)
            return;
        if (notrans)
        {
            // Column by column: alpha·x[j] times column j (A(i,j) at aOffset + i + j·lda) is added
            // into y.
            for (int j = 0, jx = kx; j < n; j++, jx += incx)
            {
                double temp = alpha * x[xOffset + jx];
                for (int i = 0, iy = ky; i < m; i++, iy += incy)
                    y[yOffset + iy] += temp * a[aOffset + i + j * lda];
            }
        }
        else
        {
            // Each y[j] gets alpha times the dot product of column j with x.
            for (int j = 0, jy = ky; j < n; j++, jy += incy)
            {
                double temp = 0;
                for (int i = 0, ix = kx; i < m; i++, ix += incx)
                    temp += a[aOffset + i + j * lda] * x[xOffset + ix];
                y[yOffset + jy] += alpha * temp;
            }
        }
    }
}
