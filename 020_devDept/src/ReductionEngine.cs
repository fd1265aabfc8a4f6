using System;

/// <summary>
/// The eigenvalues of a symmetric tridiagonal matrix (diagonal d, off-diagonal e), increasing into d, and with compz its eigenvectors into z: those of the tridiagonal matrix itself, or, when z holds the orthogonal matrix that reduced a full one to it, those of the full matrix. Found by MathNet.Numerics' symmetric eigen decomposition (the divide-and-conquer steps it was built of do the same work).
/// </summary>
internal sealed class ReductionEngine
{
    private LetterComparer letters;
    private PrefixHelper prefixHelper;

    public ReductionEngine(LetterComparer letters, CostEstimator sizes, ConstantTable constants, StepController settings, ArrayAllocator product, Evaluator copy, ZoneFinder recursion, BandSolver scale, StateSnapshot fill, BoundsChecker sort, IterationState qr, ProjectionEngine valuesOnly, StridedSwapper swapper, PrefixHelper prefixHelper)
    {
        this.letters = letters;
        this.prefixHelper = prefixHelper;
    }

    public void ComputeEigenDecomposition(string compz, int n, ref double[] d, int dOffset, ref double[] e, int eOffset, ref double[] z, int zOffset, int ldz, ref double[] work, int workOffset, int lwork, ref int[] iwork, int iworkOffset, int liwork, ref int info)
    {
        info = 0;
        bool initial = letters.AreLettersEqual(compz, StringTable.GetString(-1373336015));
        bool wantVectors = initial || letters.AreLettersEqual(compz, StringTable.GetString(-1373335572));
        if (n < 0)
        {
            info = -2;
            prefixHelper.Truncate("DSTEDC", 2);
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
