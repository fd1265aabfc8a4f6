using System;
using MathNet.Numerics.LinearAlgebra.Double;

/// <summary>
/// The eigenvalues of the symmetric positive definite tridiagonal matrix given by its qd array
/// z = q1, e1, q2, e2, ..., qn (the squares of a bidiagonal's diagonal and off-diagonal): they are
/// the squared singular values of that bidiagonal, found here by MathNet.Numerics' SVD. On return
/// z[1..n] holds them in decreasing order.
/// </summary>
internal sealed class SecularSolver
{
    private Transformer transformer;
    private BoundsChecker boundsChecker;
    private PrefixHelper prefixHelper;
    private ConstantTable constants;
    private CostEstimator costEstimator;

    public SecularSolver(Transformer transformer, BoundsChecker boundsChecker, PrefixHelper prefixHelper, ConstantTable constants, CostEstimator costEstimator)
    {
        this.transformer = transformer;
        this.boundsChecker = boundsChecker;
        this.prefixHelper = prefixHelper;
        this.constants = constants;
        this.costEstimator = costEstimator;
    }

    public void ComputeEigenvalues(int n, ref double[] z, int zOffset, ref int info)
    {
        info = 0;
        if (n < 0)
        {
            info = -1;
            prefixHelper.Truncate("DLASQ2", 1);
            return;
        }
        if (n == 0)
            return;
        for (int i = 0; i < 2 * n - 1; i++)
        {
            if (z[zOffset + i] < 0)
            {
                info = -(201 + i);
                prefixHelper.Truncate("DLASQ2", 2);
                return;
            }
        }
        var bidiagonal = new DenseMatrix(n, n);
        for (int i = 0; i < n; i++)
        {
            bidiagonal[i, i] = Math.Sqrt(z[zOffset + 2 * i]);
            if (i + 1 < n)
                bidiagonal[i, i + 1] = Math.Sqrt(z[zOffset + 2 * i + 1]);
        }
        var singular = bidiagonal.Svd(false).S;
        for (int i = 0; i < n; i++)
            z[zOffset + i] = singular[i] * singular[i];
        int sortInfo = 0;
        boundsChecker.Sort(StringTable.GetString(-1373334363), n, ref z, zOffset, ref sortInfo);
    }
}
