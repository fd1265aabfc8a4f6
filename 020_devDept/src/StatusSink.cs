using System;

/// <summary>
/// The size of a small block of a Schur form, by which a block exchange judges whether it stayed
/// accurate: the largest absolute entry of an m by n column-major matrix.
/// </summary>
internal sealed class StatusSink
{
    private IntBuffer buffer;

    private LetterComparer letters;

    public StatusSink(IntBuffer buffer, LetterComparer letters)
    {
        this.buffer = buffer;
        this.letters = letters;
    }

    public double MaxNorm(int m, int n, double[] a, int aOffset, int lda)
    {
        double value = 0;
        for (int j = 0; j < n; j++)
        {
            for (int i = 0; i < m; i++)
            {
                double entry = Math.Abs(a[aOffset + i + j * lda]);
                if (entry > value || double.IsNaN(entry))
                    value = entry;
            }
        }
        return value;
    }
}
