/// <summary>
/// Applies the row interchanges of a factorization with pivoting to the n columns of A: for
/// rows k1..k2 (1-based, every incx-th pivot), row k swaps with row ipiv(k); a negative incx
/// applies them in reverse order.
/// </summary>
internal sealed class GridFiller
{
    public GridFiller()
    {
    }

    public void SwapRows(int n, ref double[] a, int aOffset, int lda, int k1, int k2, int[] ipiv, int ipivOffset, int incx)
    {
        if (incx == 0)
            return;
        int first = incx > 0 ? k1 : k2;
        int last = incx > 0 ? k2 : k1;
        int step = incx > 0 ? 1 : -1;
        for (int k = first; incx > 0 ? k <= last : k >= last; k += step)
        {
            int pivot = ipiv[ipivOffset + (k - 1) * System.Math.Abs(incx)];
            if (pivot == k)
                continue;
            for (int j = 0; j < n; j++)
            {
                int r1 = aOffset + (k - 1) + j * lda, r2 = aOffset + (pivot - 1) + j * lda;
                double temp = a[r1];
                a[r1] = a[r2];
                a[r2] = temp;
            }
        }
    }
}
