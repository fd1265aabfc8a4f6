/// <summary>
/// Applies an elementary reflector H = I - tau·v·vᵀ to C from the left or the right, where v is
/// 1, then zeros, then the l entries given (the reflectors of an RZ factorization).
/// </summary>
internal sealed class BandKernelWithRhs
{
    private LetterComparer letters;

    public BandKernelWithRhs(ColumnGraph axpy, VectorCopier copier, BlockTransform transform, IndexMap rankOne, LetterComparer letters)
    {
        this.letters = letters;
    }

    public void Apply(string side, int m, int n, int l, double[] v, int vOffset, int incv, double tau, ref double[] c, int cOffset, int ldc, ref double[] work, int workOffset)
    {
        if (tau == 0)
            return;
        bool left = letters.AreLettersEqual(side, StringTable.GetString(-1373335991));
        if (left)
        {
            // w = C(0, :) + C(m-l.., :)ᵀ·v; C(0, :) -= tau·w; C(m-l.., :) -= tau·v·wᵀ.
            for (int j = 0; j < n; j++)
            {
                double w = c[cOffset + j * ldc];
                for (int r = 0; r < l; r++)
                    w += c[cOffset + m - l + r + j * ldc] * v[vOffset + r * incv];
                c[cOffset + j * ldc] -= tau * w;
                for (int r = 0; r < l; r++)
                    c[cOffset + m - l + r + j * ldc] -= tau * v[vOffset + r * incv] * w;
            }
        }
        else
        {
            // w = C(:, 0) + C(:, n-l..)·v; C(:, 0) -= tau·w; C(:, n-l..) -= tau·w·vᵀ.
            for (int i = 0; i < m; i++)
            {
                double w = c[cOffset + i];
                for (int r = 0; r < l; r++)
                    w += c[cOffset + i + (n - l + r) * ldc] * v[vOffset + r * incv];
                c[cOffset + i] -= tau * w;
                for (int r = 0; r < l; r++)
                    c[cOffset + i + (n - l + r) * ldc] -= tau * w * v[vOffset + r * incv];
            }
        }
    }
}
