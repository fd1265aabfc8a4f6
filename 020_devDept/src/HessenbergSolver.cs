using System;

/// <summary>
/// Eigenvalues, and with wantT the real Schur form, of an upper Hessenberg matrix (rows and
/// columns ilo..ihi active), the transformations accumulated into rows iloz..ihiz of Z with wantZ.
/// The double-shift iteration (<see cref="SweepRunner"/>) does the work for every order; the
/// multishift sweeps and the early deflation window it holds are for large orders, which this
/// library's callers do not reach. A work length of -1 only asks for the workspace size.
/// </summary>
internal sealed class HessenbergSolver
{
    private CostEstimator costEstimator;

    private Evaluator copier;

    private SweepRunner doubleShift;

    private UpdateStep standardForm;

    private EigenSolver deflationWindow;

    private SmallBlockSolver multishift;

    public HessenbergSolver(CostEstimator costEstimator, Evaluator copier, SweepRunner doubleShift, UpdateStep standardForm, EigenSolver deflationWindow, SmallBlockSolver multishift)
    {
        this.costEstimator = costEstimator;
        this.copier = copier;
        this.doubleShift = doubleShift;
        this.standardForm = standardForm;
        this.deflationWindow = deflationWindow;
        this.multishift = multishift;
    }

    /// <summary>
    /// Arrays are 0-based from their offsets, H and Z column-major. info is 0, or the row below
    /// which the iteration did not converge.
    /// </summary>
    public void Solve(bool wantT, bool wantZ, int n, int ilo, int ihi, ref double[] h, int hOffset, int ldh, ref double[] wr, int wrOffset, ref double[] wi, int wiOffset, int iloz, int ihiz, ref double[] z, int zOffset, int ldz, ref double[] work, int workOffset, int lwork, ref int info)
    {
        info = 0;
        work[workOffset] = Math.Max(1, n);
        if (lwork == -1 || n == 0)
            return;
        doubleShift.Run(wantT, wantZ, n, ilo, ihi, ref h, hOffset, ldh, ref wr, wrOffset, ref wi, wiOffset, iloz, ihiz, ref z, zOffset, ldz, ref info);
    }
}
