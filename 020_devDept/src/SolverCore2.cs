/// <summary>
/// Applies back, to the right-hand sides of a least-squares problem, the orthogonal factors of one
/// merge step of the divide-and-conquer bidiagonal SVD: the Givens rotations and permutation of
/// the deflation, and the singular vectors of the secular equation (its poles, the distances difl
/// and difr and the z vector). computeMode 0 applies the left factors, 1 the right ones. Arrays are
/// column-major and addressed 1-based through their *Shift offsets.
/// </summary>
internal sealed class SolverCore2
{
    private VectorCopier vectorCopier;

    private BlockTransform blockTransform;

    private Evaluator evaluator;

    private BandSolver bandSolver;

    private Config rotation;

    private Matrix2 matrix;

    private PrefixHelper prefixHelper;

    private CacheHolder cacheHolder;

    private ConvergenceTracker convergenceTracker;

    public SolverCore2(VectorCopier vectorCopier, BlockTransform blockTransform, Evaluator evaluator, BandSolver bandSolver, Config rotation, Matrix2 matrix, PrefixHelper prefixHelper, CacheHolder cacheHolder, ConvergenceTracker convergenceTracker)
    {
        this.vectorCopier = vectorCopier;
        this.blockTransform = blockTransform;
        this.evaluator = evaluator;
        this.bandSolver = bandSolver;
        this.rotation = rotation;
        this.matrix = matrix;
        this.prefixHelper = prefixHelper;
        this.cacheHolder = cacheHolder;
        this.convergenceTracker = convergenceTracker;
    }

    /// <summary>
    /// The step joins an upper block of nl rows and a lower block of nr rows through one middle row
    /// (and, with sqre 1, one extra column): n = nl + nr + 1, m = n + sqre. k is the number of
    /// values that stayed in the secular equation; the n - k deflated rows are only moved. A
    /// negative info is minus the position of the first bad argument.
    /// </summary>
    public void ApplyMergeFactors(int computeMode, int nl, int nr, int sqre, int rhsCount, ref double[] b, int bOffset, int ldb, ref double[] bx, int bxOffset, int ldbx, int[] perm, int permOffset, int givPtr, int[] givCol, int givColOffset, int ldGivCol, double[] givNum, int givNumOffset, int ldGivNum, double[] poles, int polesOffset, double[] difl, int diflOffset, double[] difr, int difrOffset, double[] z, int zOffset, int k, double c, double s, ref double[] work, int workOffset, ref int info)
    {
        int bShift = -1 - ldb + bOffset;
        int bxShift = -1 - ldbx + bxOffset;
        int permShift = -1 + permOffset;
        int givColShift = -1 - ldGivCol + givColOffset;
        int givNumShift = -1 - ldGivNum + givNumOffset;
        int polesShift = -1 - ldGivNum + polesOffset;
        int diflShift = -1 + diflOffset;
        int difrShift = -1 - ldGivNum + difrOffset;
        int zShift = -1 + zOffset;
        int workShift = -1 + workOffset;
        int n = nl + nr + 1;
        info = 0;
        if (computeMode < 0 || computeMode > 1)
            info = -1;
        else if (nl < 1)
            info = -2;
        else if (nr < 1)
            info = -3;
        else if (sqre < 0 || sqre > 1)
            info = -4;
        else if (rhsCount < 1)
            info = -5;
        else if (ldb < n)
            info = -7;
        else if (ldbx < n)
            info = -9;
        else if (givPtr < 0)
            info = -11;
        else if (ldGivCol < n)
            info = -13;
        else if (ldGivNum < n)
            info = -15;
        else if (k < 1)
            info = -20;
        if (info != 0)
        {
            prefixHelper.Truncate(StringTable.GetString(-1373334337), -info);
            return;
        }

        int m = n + sqre;
        int nlp1 = nl + 1;
        int i;
        int j;
        if (computeMode == 0)
        {
            // The rotations of the deflation, in the order they were made, then the permutation
            // that brought the middle row first.
            for (i = 1; i <= givPtr; i++)
            {
                rotation.ApplyRotation(rhsCount, ref b, givCol[i + 2 * ldGivCol + givColShift] + ldb + bShift, ldb, ref b, givCol[i + ldGivCol + givColShift] + ldb + bShift, ldb, givNum[i + 2 * ldGivNum + givNumShift], givNum[i + ldGivNum + givNumShift]);
            }
            vectorCopier.CopyStrided(rhsCount, b, nlp1 + ldb + bShift, ldb, ref bx, 1 + ldbx + bxShift, ldbx);
            for (i = 2; i <= n; i++)
            {
                vectorCopier.CopyStrided(rhsCount, b, perm[i + permShift] + ldb + bShift, ldb, ref bx, i + ldbx + bxShift, ldbx);
            }
            if (k == 1)
            {
                vectorCopier.CopyStrided(rhsCount, bx, 1 + ldbx + bxShift, ldbx, ref b, 1 + ldb + bShift, ldb);
                if (z[1 + zShift] < 0.0)
                    matrix.Scale(rhsCount, -1.0, ref b, 1 + ldb + bShift, ldb);
            }
            else
            {
                // Row j of the inverse of the left singular vectors, built from the secular
                // equation's data and normalised, applied to BX.
                for (j = 1; j <= k; j++)
                {
                    double diflj = difl[j + diflShift];
                    double dj = poles[j + ldGivNum + polesShift];
                    double dsigj = -poles[j + 2 * ldGivNum + polesShift];
                    double difrj = 0.0;
                    double dsigjp = 0.0;
                    if (j < k)
                    {
                        difrj = -difr[j + ldGivNum + difrShift];
                        dsigjp = -poles[j + 1 + 2 * ldGivNum + polesShift];
                    }
                    if (z[j + zShift] == 0.0 || poles[j + 2 * ldGivNum + polesShift] == 0.0)
                        work[j + workShift] = 0.0;
                    else
                        work[j + workShift] = -poles[j + 2 * ldGivNum + polesShift] * z[j + zShift] / diflj / (poles[j + 2 * ldGivNum + polesShift] + dj);
                    for (i = 1; i <= j - 1; i++)
                    {
                        double pole = poles[i + 2 * ldGivNum + polesShift];
                        if (z[i + zShift] == 0.0 || pole == 0.0)
                            work[i + workShift] = 0.0;
                        else
                            work[i + workShift] = pole * z[i + zShift] / (cacheHolder.Add(pole, dsigj) - diflj) / (pole + dj);
                    }
                    for (i = j + 1; i <= k; i++)
                    {
                        double pole = poles[i + 2 * ldGivNum + polesShift];
                        if (z[i + zShift] == 0.0 || pole == 0.0)
                            work[i + workShift] = 0.0;
                        else
                            work[i + workShift] = pole * z[i + zShift] / (cacheHolder.Add(pole, dsigjp) + difrj) / (pole + dj);
                    }
                    work[1 + workShift] = -1.0;
                    double temp = convergenceTracker.Norm2(k, work, 1 + workShift, 1);
                    TransposedProduct(k, rhsCount, bx, 1 + ldbx + bxShift, ldbx, work, 1 + workShift, ref b, j + ldb + bShift, ldb);
                    bandSolver.Scale(StringTable.GetString(-1373336062), 0, 0, temp, 1.0, 1, rhsCount, ref b, j + ldb + bShift, ldb, ref info);
                }
            }
            // The deflated rows move to B unchanged.
            if (k < System.Math.Max(m, n))
                CopyRows(n - k, rhsCount, bx, k + 1 + ldbx + bxShift, ldbx, ref b, k + 1 + ldb + bShift, ldb);
            return;
        }

        // The right singular vectors of the secular equation, applied to B into BX.
        if (k == 1)
        {
            vectorCopier.CopyStrided(rhsCount, b, 1 + ldb + bShift, ldb, ref bx, 1 + ldbx + bxShift, ldbx);
        }
        else
        {
            for (j = 1; j <= k; j++)
            {
                double dsigj = poles[j + 2 * ldGivNum + polesShift];
                double zj = z[j + zShift];
                if (zj == 0.0)
                    work[j + workShift] = 0.0;
                else
                    work[j + workShift] = -zj / difl[j + diflShift] / (dsigj + poles[j + ldGivNum + polesShift]) / difr[j + 2 * ldGivNum + difrShift];
                for (i = 1; i <= j - 1; i++)
                {
                    if (zj == 0.0)
                        work[i + workShift] = 0.0;
                    else
                        work[i + workShift] = zj / (cacheHolder.Add(dsigj, -poles[i + 1 + 2 * ldGivNum + polesShift]) - difr[i + ldGivNum + difrShift]) / (dsigj + poles[i + ldGivNum + polesShift]) / difr[i + 2 * ldGivNum + difrShift];
                }
                for (i = j + 1; i <= k; i++)
                {
                    if (zj == 0.0)
                        work[i + workShift] = 0.0;
                    else
                        work[i + workShift] = zj / (cacheHolder.Add(dsigj, -poles[i + 2 * ldGivNum + polesShift]) - difl[i + diflShift]) / (dsigj + poles[i + ldGivNum + polesShift]) / difr[i + 2 * ldGivNum + difrShift];
                }
                TransposedProduct(k, rhsCount, b, 1 + ldb + bShift, ldb, work, 1 + workShift, ref bx, j + ldbx + bxShift, ldbx);
            }
        }
        // With the extra column, the rotation of the right null space of the step comes back.
        if (sqre == 1)
        {
            vectorCopier.CopyStrided(rhsCount, b, m + ldb + bShift, ldb, ref bx, m + ldbx + bxShift, ldbx);
            rotation.ApplyRotation(rhsCount, ref bx, 1 + ldbx + bxShift, ldbx, ref bx, m + ldbx + bxShift, ldbx, c, s);
        }
        if (k < System.Math.Max(m, n))
            CopyRows(n - k, rhsCount, b, k + 1 + ldb + bShift, ldb, ref bx, k + 1 + ldbx + bxShift, ldbx);
        // The permutation undone, then the rotations in reverse order.
        vectorCopier.CopyStrided(rhsCount, bx, 1 + ldbx + bxShift, ldbx, ref b, nlp1 + ldb + bShift, ldb);
        if (sqre == 1)
            vectorCopier.CopyStrided(rhsCount, bx, m + ldbx + bxShift, ldbx, ref b, m + ldb + bShift, ldb);
        for (i = 2; i <= n; i++)
        {
            vectorCopier.CopyStrided(rhsCount, bx, i + ldbx + bxShift, ldbx, ref b, perm[i + permShift] + ldb + bShift, ldb);
        }
        for (i = givPtr; i >= 1; i--)
        {
            rotation.ApplyRotation(rhsCount, ref b, givCol[i + 2 * ldGivCol + givColShift] + ldb + bShift, ldb, ref b, givCol[i + ldGivCol + givColShift] + ldb + bShift, ldb, givNum[i + 2 * ldGivNum + givNumShift], -givNum[i + ldGivNum + givNumShift]);
        }
    }

    /// <summary>
    /// y(j) = Σ a(i, j)·w(i) over the k rows, for each of the n columns of a; y's entries are incy
    /// apart.
    /// </summary>
    private static void TransposedProduct(int k, int n, double[] a, int aOffset, int lda, double[] w, int wOffset, ref double[] y, int yOffset, int incy)
    {
        for (int j = 0; j < n; j++)
        {
            double sum = 0.0;
            for (int i = 0; i < k; i++)
                sum += a[aOffset + i + j * lda] * w[wOffset + i];
            y[yOffset + j * incy] = sum;
        }
    }

    /// <summary>
    /// Copies an m by n block.
    /// </summary>
    private static void CopyRows(int m, int n, double[] a, int aOffset, int lda, ref double[] b, int bOffset, int ldb)
    {
        for (int j = 0; j < n; j++)
        {
            for (int i = 0; i < m; i++)
                b[bOffset + i + j * ldb] = a[aOffset + i + j * lda];
        }
    }
}
