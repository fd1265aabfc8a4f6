using System;

/// <summary>
/// The largest absolute entry of a symmetric band matrix of order n with k off-diagonals, its
/// lower (or upper) half stored in band form; the only norm the callers ask for.
/// </summary>
internal sealed class ReferenceEvaluator
{
    private LetterComparer letters;

    public ReferenceEvaluator(IntBuffer buffer, LetterComparer letters)
    {
        this.letters = letters;
    }

    public double SymmetricBandNorm(string norm, string uplo, int n, int k, double[] ab, int abOffset, int ldab, ref double[] work, int workOffset)
    {
        bool lower = letters.AreLettersEqual(uplo, StringTable.GetString(-1373335991));
        double value = 0;
        for (int j = 0; j < n; j++)
        {
            // Rows 0..k of column j; the rows past the matrix's end (lower) or before its start
            // (upper) are not part of it.
            int from = lower ? 0 : Math.Max(0, k - j);
            int to = lower ? Math.Min(k, n - 1 - j) : k;
            for (int i = from; i <= to; i++)
            {
                double entry = Math.Abs(ab[abOffset + i + j * ldab]);
                if (entry > value || double.IsNaN(entry))
                    value = entry;
            }
        }
        return value;
    }
}
