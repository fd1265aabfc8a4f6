using System;
using System.Linq;
using MathNet.Numerics.LinearAlgebra;
using MathNet.Numerics.LinearAlgebra.Double;

/// <summary>
/// The eigenvalues of a symmetric tridiagonal matrix (diagonal d, off-diagonal e), in increasing
/// order into d; found by MathNet.Numerics' symmetric eigen decomposition.
/// </summary>
internal sealed class ProjectionEngine
{
    private PrefixHelper prefixHelper;

    public ProjectionEngine(ConstantTable constants, StepController settings, BandMatrix hypot, OrderingMap ordering, BandSolver scale, BoundsChecker sort, PrefixHelper prefixHelper)
    {
        this.prefixHelper = prefixHelper;
    }

    public void ComputeEigenvalues(int n, ref double[] d, int dOffset, ref double[] e, int eOffset, ref int info)
    {
        info = 0;
        if (n < 0)
        {
            info = -1;
            prefixHelper.Truncate("DSTERF", 1);
            return;
        }
        if (n <= 1)
            return;
        Decompose(n, d, dOffset, e, eOffset, false, out double[] values, out _);
        Array.Copy(values, 0, d, dOffset, n);
    }

    /// <summary>
    /// The eigenvalues, increasing, and (when asked) the eigenvectors as the columns of an n by n
    /// matrix in the same order.
    /// </summary>
    internal static void Decompose(int n, double[] d, int dOffset, double[] e, int eOffset, bool vectors, out double[] values, out Matrix<double> eigenvectors)
    {
        var t = new DenseMatrix(n, n);
        for (int i = 0; i < n; i++)
        {
            t[i, i] = d[dOffset + i];
            if (i + 1 < n)
            {
                t[i, i + 1] = e[eOffset + i];
                t[i + 1, i] = e[eOffset + i];
            }
        }
        var evd = t.Evd(Symmetricity.Symmetric);
        var order = Enumerable.Range(0, n).OrderBy(i => evd.EigenValues[i].Real).ToArray();
        values = order.Select(i => evd.EigenValues[i].Real).ToArray();
        eigenvectors = null;
        if (vectors)
        {
            eigenvectors = new DenseMatrix(n, n);
            for (int j = 0; j < n; j++)
                eigenvectors.SetColumn(j, evd.EigenVectors.Column(order[j]));
        }
    }
}
