using System;

/// <summary>
/// The largest absolute entry of a symmetric matrix of order n of which the upper (or lower)
/// triangle is stored; the only norm the callers ask for.
/// </summary>
internal sealed class KernelEvaluator
{
    private LetterComparer letters;

    public KernelEvaluator(IntBuffer buffer, LetterComparer letters)
    {
        this.letters = letters;
    }

    public double MaxNorm(string norm, string uplo, int n, double[] a, int aOffset, int lda, ref double[] work, int workOffset)
    {
        bool upper = letters.AreLettersEqual(uplo, StringTable.GetString(-1373335983));
        double value = 0;
        for (int j = 0; j < n; j++)
        {
            int from = upper ? 0 : j;
            int to = upper ? j : n - 1;
            for (int i = from; i <= to; i++)
            {
                double entry = Math.Abs(a[aOffset + i + j * lda]);
                if (entry > value || double.IsNaN(entry))
                    value = entry;
            }
        }
        return value;
    }
}
