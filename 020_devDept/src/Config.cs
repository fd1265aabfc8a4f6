/// <summary>
/// The plane rotation of two vectors that the divide-and-conquer and sweep routines apply.
/// </summary>
internal sealed class Config
{
    public Config()
    {
    }

    /// <summary>
    /// Rotates the n pairs (x, y), every incx-th and incy-th from the offsets, by the rotation of
    /// cosine c and sine s: x = c·x + s·y, y = c·y - s·x.
    /// </summary>
    public void ApplyRotation(int n, ref double[] x, int xOffset, int incx, ref double[] y, int yOffset, int incy, double c, double s)
    {
        if (n <= 0)
            return;
        int ix = incx < 0 ? (1 - n) * incx : 0;
        int iy = incy < 0 ? (1 - n) * incy : 0;
        for (int i = 0; i < n; i++, ix += incx, iy += incy)
        {
            double temp = c * x[xOffset + ix] + s * y[yOffset + iy];
            y[yOffset + iy] = c * y[yOffset + iy] - s * x[xOffset + ix];
            x[xOffset + ix] = temp;
        }
    }
}
