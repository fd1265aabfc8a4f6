using System;

/// <summary>
/// Inverts a triangular matrix in place, column by column (the unblocked step of
/// <see cref="BandedSolver"/>): each column is the product of the inverse found so far with the
/// column, scaled by minus the inverted diagonal element.
/// </summary>
internal sealed class PivotSolver
{
    private LetterComparer letterComparer;

    private Matrix2 matrix;

    private TriangularBandOperations bandOperations;

    private PrefixHelper prefixHelper;

    public PivotSolver(LetterComparer comparer, Matrix2 matrix, TriangularBandOperations bandOperations, PrefixHelper prefix)
    {
        letterComparer = comparer;
        this.matrix = matrix;
        this.bandOperations = bandOperations;
        prefixHelper = prefix;
    }

    /// <summary>
    /// Overwrites the n×n triangular matrix whose 1-based element (1, 1) is a[aOffset] (stored by
    /// column, leading dimension lda) with its inverse. uplo and diag are read by their first
    /// letter, with the keys <see cref="BandedSolver"/> reads them by; a wrong argument is reported
    /// with its position.
    /// </summary>
    public void InvertTriangular(string uplo, string diag, int n, ref double[] a, int aOffset, int lda, ref int info)
    {
        // Element (i, j) is at i + j * lda + aBase, 1-based and column-major.
        int aBase = -1 - lda + aOffset;
        info = 0;
        bool upper = letterComparer.AreLettersEqual(uplo.Substring(0, 1), StringTable.GetString(-1373335983));
        bool nounit = letterComparer.AreLettersEqual(diag.Substring(0, 1), StringTable.GetString(-1373335999));
        if (!upper && !letterComparer.AreLettersEqual(uplo.Substring(0, 1), StringTable.GetString(-1373335991)))
            info = -1;
        else if (!nounit && !letterComparer.AreLettersEqual(diag.Substring(0, 1), StringTable.GetString(-1373335983)))
            info = -2;
        else if (n < 0)
            info = -3;
        else if (lda < Math.Max(1, n))
            info = -5;
        if (info != 0)
        {
            prefixHelper.Truncate("DTRTI2", -info);
            return;
        }

        if (upper)
        {
            for (int j = 1; j <= n; j++)
            {
                double ajj;
                if (nounit)
                {
                    a[j + j * lda + aBase] = 1.0 / a[j + j * lda + aBase];
                    ajj = -a[j + j * lda + aBase];
                }
                else
                {
                    ajj = -1.0;
                }

                // Rows 1 to j - 1 of column j: the inverse of the leading block times the column.
                bandOperations.MultiplyTriangularBand(uplo, StringTable.GetString(-1373335999), diag, j - 1, a, aOffset, lda, ref a, 1 + j * lda + aBase, 1);
                matrix.Scale(j - 1, ajj, ref a, 1 + j * lda + aBase, 1);
            }
            return;
        }

        for (int j = n; j >= 1; j--)
        {
            double ajj;
            if (nounit)
            {
                a[j + j * lda + aBase] = 1.0 / a[j + j * lda + aBase];
                ajj = -a[j + j * lda + aBase];
            }
            else
            {
                ajj = -1.0;
            }

            // Rows j + 1 to n of column j: the inverse of the trailing block times the column.
            if (j < n)
            {
                bandOperations.MultiplyTriangularBand(uplo, StringTable.GetString(-1373335999), diag, n - j, a, j + 1 + (j + 1) * lda + aBase, lda, ref a, j + 1 + j * lda + aBase, 1);
                matrix.Scale(n - j, ajj, ref a, j + 1 + j * lda + aBase, 1);
            }
        }
    }
}
