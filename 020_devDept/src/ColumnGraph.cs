/// <summary>
/// y = alpha·x + y over n entries with strides.
/// </summary>
internal sealed class ColumnGraph
{
    public ColumnGraph()
    {
    }

    public void AddScaled(int n, double alpha, double[] x, int xOffset, int incx, ref double[] y, int yOffset, int incy)
    {
        if (n <= 0 || alpha == 0)
            return;
        int ix = incx < 0 ? (1 - n) * incx : 0;
        int iy = incy < 0 ? (1 - n) * incy : 0;
        for (int i = 0; i < n; i++, ix += incx, iy += incy)
            y[yOffset + iy] += alpha * x[xOffset + ix];
    }
}
