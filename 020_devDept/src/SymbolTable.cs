/// <summary>
/// The dot product of two strided vectors of n entries.
/// </summary>
internal sealed class SymbolTable
{
    public SymbolTable()
    {
    }

    public double Dot(int n, double[] x, int xOffset, int incx, double[] y, int yOffset, int incy)
    {
        double sum = 0;
        int ix = incx < 0 ? (1 - n) * incx : 0;
        int iy = incy < 0 ? (1 - n) * incy : 0;
        for (int i = 0; i < n; i++, ix += incx, iy += incy)
            sum += x[xOffset + ix] * y[yOffset + iy];
        return sum;
    }
}
