/*
 * Multiplies a triangular matrix by a vector in place, with the matrix stored column-major in a at
 * aOffset with stride lda, and the vector stored in x at xOffset with stride incx. The three
 * option strings are checked against table entries through letters, and a failed check goes to
 * errorReporter. One branch forms the column-wise product, the other the transposed product. Each
 * branch picks its loop direction so that every element of x is read before it is overwritten.
 */
using System;

internal sealed class TriangularBandOperations
{
    private LetterComparer letters;

    private PrefixHelper errorReporter;

    public TriangularBandOperations(LetterComparer letters, PrefixHelper errorReporter)
    {
        this.letters = letters;
        this.errorReporter = errorReporter;
    }

    public TriangularBandOperations()
    {
        LetterComparer comparer = new LetterComparer();
        PrefixHelper reporter = new PrefixHelper();
        letters = comparer;
        errorReporter = reporter;
    }

    public void MultiplyTriangularBand(string uplo, string trans, string diag, int n, double[] a, int aOffset, int lda, ref double[] x, int xOffset, int incx)
    {
        // Only the first character of each option counts, and Substring throws on an empty or null
        // string.
        uplo = uplo.Substring(0, 1);
        trans = trans.Substring(0, 1);
        diag = diag.Substring(0, 1);

        // info records which check failed first, and it stays 0 when all the checks pass.
        int info = 0;
        if (!letters.AreLettersEqual(uplo, StringTable.GetString(-1373335983)) && !letters.AreLettersEqual(uplo, StringTable.GetString(-1373335991)))
            info = 1;
        else if (!letters.AreLettersEqual(trans, StringTable.GetString(-1373335999)) && !letters.AreLettersEqual(trans, StringTable.GetString(-1373335763)) && !letters.AreLettersEqual(trans, StringTable.GetString(-1373335771)))
            info = 2;
        else if (!letters.AreLettersEqual(diag, StringTable.GetString(-1373335983)) && !letters.AreLettersEqual(diag, StringTable.GetString(-1373335999)))
            info = 3;
        else if (n < 0)
            info = 4;
        else if (lda < Math.Max(1, n))
            info = 6;
        else if (incx == 0)
            info = 8;

        // On a failed check, x is left untouched.
        if (info != 0)
        {
            errorReporter.Truncate(StringTable.GetString(-1373333556), info);
            return;
        }

        if (n == 0)
            return;

        bool nonUnit = letters.AreLettersEqual(diag, StringTable.GetString(-1373335999));
        bool upper = letters.AreLettersEqual(uplo, StringTable.GetString(-1373335983));
        // Entry (l,k), both 1-based, sits at a[l + k*lda + columnBase], which equals a[aOffset +
        // (k-1)*lda + (l-1)]. For example, with lda=3, aOffset=0, l=2 and k=3, the index is
        // 2+9-4=7.
        int columnBase = aOffset - lda - 1;
        int xBase = xOffset - 1;
        // With a negative stride, the first element lies at the far end. For example, n=3 and
        // incx=-2 give kx=5, so the elements sit at 5, 3 and 1.
        int kx = incx <= 0 ? 1 - (n - 1) * incx : 1;

        if (letters.AreLettersEqual(trans, StringTable.GetString(-1373335999)))
        {
            // Column k adds to the entries above it, so walking k upward reads x[k] before any
            // later column changes it.
            if (upper)
            {
                int jx = kx;
                for (int k = 1; k <= n; k++)
                {
                    // A zero entry adds nothing, so its whole column is skipped.
                    if (x[jx + xBase] != 0d)
                    {
                        double temp = x[jx + xBase];
                        int column = k * lda + columnBase;
                        int ix = kx;
                        for (int l = 1; l < k; l++)
                        {
                            x[ix + xBase] += temp * a[l + column];
                            ix += incx;
                        }

                        if (nonUnit)
                            x[jx + xBase] *= a[k + column];
                    }

                    jx += incx;
                }
            }
            else
            {
                // Here column k adds to the entries below it, so the walk starts from the last
                // element and goes downward.
                kx += (n - 1) * incx;
                int jx = kx;
                for (int k = n; k >= 1; k--)
                {
                    if (x[jx + xBase] != 0d)
                    {
                        double temp = x[jx + xBase];
                        int column = k * lda + columnBase;
                        int ix = kx;
                        for (int l = n; l > k; l--)
                        {
                            x[ix + xBase] += temp * a[l + column];
                            ix -= incx;
                        }

                        if (nonUnit)
                            x[jx + xBase] *= a[k + column];
                    }

                    jx -= incx;
                }
            }

            return;
        }

        // For the transposed product, each x[k] becomes a dot product of column k with x.
        if (upper)
        {
            int jx = kx + (n - 1) * incx;
            // Each x[k] reads the entries above it, so k goes downward while those entries still
            // hold their old values.
            for (int k = n; k >= 1; k--)
            {
                double temp = x[jx + xBase];
                int ix = jx;
                int column = k * lda + columnBase;
                if (nonUnit)
                    temp *= a[k + column];

                for (int l = k - 1; l >= 1; l--)
                {
                    ix -= incx;
                    temp += a[l + column] * x[ix + xBase];
                }

                x[jx + xBase] = temp;
                jx -= incx;
            }
        }
        else
        {
            // Each x[k] reads the entries below it, so k goes upward.
            int jx = kx;
            for (int k = 1; k <= n; k++)
            {
                double temp = x[jx + xBase];
                int ix = jx;
                int column = k * lda + columnBase;
                if (nonUnit)
                    temp *= a[k + column];

                for (int l = k + 1; l <= n; l++)
                {
                    ix += incx;
                    temp += a[l + column] * x[ix + xBase];
                }

                x[jx + xBase] = temp;
                jx += incx;
            }
        }
    }
}
