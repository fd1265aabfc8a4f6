/// <summary>
/// Copies an m by n column-major matrix, or only its upper or lower triangle as part asks.
/// </summary>
internal sealed class Evaluator
{
    private LetterComparer letters;

    public Evaluator(LetterComparer letters)
    {
        this.letters = letters;
    }

    public void CopyMatrix(string part, int m, int n, double[] a, int aOffset, int lda, ref double[] b, int bOffset, int ldb)
    {
        bool upper = letters.AreLettersEqual(part, StringTable.GetString(-1373335983));
        bool lower = !upper && letters.AreLettersEqual(part, StringTable.GetString(-1373335991));
        for (int j = 0; j < n; j++)
        {
            int from = lower ? j : 0;
            int to = upper ? System.Math.Min(j + 1, m) : m;
            for (int i = from; i < to; i++)
                b[bOffset + i + j * ldb] = a[aOffset + i + j * lda];
        }
    }
}
