/// <summary>
/// Scales n entries of a vector, every incx-th from the offset.
/// </summary>
internal sealed class Matrix2
{
    public Matrix2()
    {
    }

    public void Scale(int n, double factor, ref double[] x, int offset, int incx)
    {
        if (n <= 0 || incx <= 0)
            return;
        for (int i = 0; i < n; i++)
            x[offset + i * incx] *= factor;
    }
}
