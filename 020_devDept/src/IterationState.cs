using System;

/// <summary>
/// The eigenvalues of a symmetric tridiagonal matrix (diagonal d, off-diagonal e), increasing into d, and with compz its eigenvectors into z: those of the full matrix that z's orthogonal matrix reduced to it, or those of the tridiagonal matrix itself. Found by MathNet.Numerics' symmetric eigen decomposition.
/// </summary>
internal sealed class IterationState
{
    private LetterComparer letters;
    private PrefixHelper prefixHelper;

    public IterationState(LetterComparer letters, ConstantTable constants, StepController settings, BandMatrix hypot, OrderingMap ordering, EventLog splits, CoordinateMap scaling, BandSolver scale, StateSnapshot fill, LimitChecker checks, BoundsChecker sort, StridedSwapper swapper, PrefixHelper prefixHelper)
    {
        this.letters = letters;
        this.prefixHelper = prefixHelper;
    }

    public void DecomposeTridiagonal(string compz, int n, ref double[] d, int dOffset, ref double[] e, int eOffset, ref double[] z, int zOffset, int ldz, ref double[] work, int workOffset, ref int info)
    {
        info = 0;
        bool update = letters.AreLettersEqual(compz, StringTable.GetString(-1373335572));
        bool initial = !update && letters.AreLettersEqual(compz, StringTable.GetString(-1373336015));
        bool wantVectors = update || initial;
        if (n < 0)
        {
            info = -2;
            prefixHelper.Truncate("DSTEQR", 2);
            return;
        }
        if (n == 0)
            return;
        ProjectionEngine.Decompose(n, d, dOffset, e, eOffset, wantVectors, out double[] values, out var vectors);
        Array.Copy(values, 0, d, dOffset, n);
        if (!wantVectors)
            return;
        var result = new double[n * n];
        for (int j = 0; j < n; j++)
            for (int i = 0; i < n; i++)
                result[i + j * n] = vectors[i, j];
        if (initial)
        {
            // The vectors of the tridiagonal matrix itself.
            for (int j = 0; j < n; j++)
                for (int i = 0; i < n; i++)
                    z[zOffset + i + j * ldz] = result[i + j * n];
            return;
        }
        // z holds the orthogonal matrix that reduced the original one: its vectors are z·V.
        var original = new double[n * n];
        for (int j = 0; j < n; j++)
            for (int i = 0; i < n; i++)
                original[i + j * n] = z[zOffset + i + j * ldz];
        for (int j = 0; j < n; j++)
            for (int i = 0; i < n; i++)
            {
                double sum = 0;
                for (int l = 0; l < n; l++)
                    sum += original[i + l * n] * result[l + j * n];
                z[zOffset + i + j * ldz] = sum;
            }
    }
}
