/// <summary>
/// Sets an m by n matrix's off-diagonal entries to alpha (only those of the strict upper or lower
/// triangle when uplo names one) and its diagonal to beta.
/// </summary>
internal sealed class StateSnapshot
{
    private LetterComparer letters;

    public StateSnapshot(LetterComparer letters)
    {
        this.letters = letters;
    }

    public void SetMatrix(string uplo, int m, int n, double alpha, double beta, ref double[] a, int aOffset, int lda)
    {
        bool upper = letters.AreLettersEqual(uplo, StringTable.GetString(-1373335983));
        bool lower = !upper && letters.AreLettersEqual(uplo, StringTable.GetString(-1373335991));
        for (int j = 0; j < n; j++)
        {
            for (int i = 0; i < m; i++)
            {
                if (i == j)
                    a[aOffset + i + j * lda] = beta;
                else if ((!upper || i < j) && (!lower || i > j))
                    a[aOffset + i + j * lda] = alpha;
            }
        }
    }
}
