/*
 * Computes nonnegative values in place in the diagonal array from a band of n diagonal and n - 1
 * off-diagonal entries. Sizes up to two are handled directly, and an all-zero off-diagonal leaves
 * sorted absolute diagonal values; otherwise the absolute values are scaled, interleaved and
 * squared in work, handed to the secular solver, then square-rooted and scaled back. Arrays are
 * indexed one-based from a start offset. The parameterless constructor builds and wires its own
 * helper objects.
 */
using System;

internal sealed class SymmetricEigenSolver
{
    private VectorCopier copier;
    private SingularValueSolver singularValueSolver;
    private BandSolver bandSolver;
    private SecularSolver secularSolver;
    private BoundsChecker boundsChecker;
    private PrefixHelper prefixHelper;
    private ConstantTable constants;

    public SymmetricEigenSolver(VectorCopier copier, SingularValueSolver singularValueSolver, BandSolver bandSolver, SecularSolver secularSolver, BoundsChecker boundsChecker, PrefixHelper prefixHelper, ConstantTable constants)
    {
        this.copier = copier;
        this.singularValueSolver = singularValueSolver;
        this.bandSolver = bandSolver;
        this.secularSolver = secularSolver;
        this.boundsChecker = boundsChecker;
        this.prefixHelper = prefixHelper;
        this.constants = constants;
    }

    public SymmetricEigenSolver()
    {
        VectorCopier vectorCopier = new VectorCopier();
        SingularValueSolver singularSolver = new SingularValueSolver();
        LetterComparer comparer = new LetterComparer();
        CacheHolder cache = new CacheHolder();
        PrefixHelper helper = new PrefixHelper();
        StatsHolder stats = new StatsHolder();
        DataCache dataCache = new DataCache();
        ConfigBag config = new ConfigBag();
        OptionSet options = new OptionSet();
        ParallelPlan plan = new ParallelPlan(cache);
        SeriesExpander expander = new SeriesExpander(cache);
        CopyPolicy copyPolicy = new CopyPolicy(cache);
        ComputeOptions computeOptions = new ComputeOptions(cache, plan, expander, copyPolicy);
        ConstantTable constantTable = new ConstantTable(comparer, computeOptions);
        BandSolver band = new BandSolver(comparer, constantTable, helper);
        MatrixMultiplier multiplier = new MatrixMultiplier(constantTable);
        Transformer transformer = new Transformer(stats, multiplier, dataCache, constantTable);
        BoundsChecker checker = new BoundsChecker(comparer, helper);
        CostEstimator costEstimator = new CostEstimator(config, options);
        SecularSolver secular = new SecularSolver(transformer, checker, helper, constantTable, costEstimator);
        this.copier = vectorCopier;
        this.singularValueSolver = singularSolver;
        this.bandSolver = band;
        this.secularSolver = secular;
        this.boundsChecker = checker;
        this.prefixHelper = helper;
        this.constants = constantTable;
    }

    /// <summary>
    /// info is 0 on success, -2 for negative n, or whatever ComputeEigenvalues reports; work needs
    /// 2n slots from workStart and offDiagonal n - 1 entries.
    /// </summary>
    public void SolveEigen(int n, ref double[] diagonal, int diagonalStart, double[] offDiagonal, int offDiagonalStart, ref double[] work, int workStart, ref int info)
    {
        int diagonalBase;
        int workBase;
        double maxValue;
        double scale;
        int offDiagonalBase;
        double minValue;
        int i = 0;
        var subInfo = 0;
        scale = 0;
        minValue = 0;
        maxValue = 0;
        // Each base is start minus one, so one-based element k sits at array[k + base]; with
        // diagonalStart 0, element 1 is diagonal[0].
        diagonalBase = -1 + diagonalStart;
        offDiagonalBase = -1 + offDiagonalStart;
        workBase = -1 + workStart;
        info = 0;
        if (n < 0)
        {
            info = -2;
            this.prefixHelper.Truncate(StringTable.GetString(-1373334079), -info);
            return;
        }
        if (n == 0)
        {
            return;
        }
        if (n == 1)
        {
            diagonal[1 + diagonalBase] = System.Math.Abs(diagonal[1 + diagonalBase]);
            return;
        }
        if (n == 2)
        {
            // For n = 2 both results come from ComputeSingularValues, with the value returned in
            // maxValue stored first and minValue second.
            this.singularValueSolver.ComputeSingularValues(diagonal[1 + diagonalBase], offDiagonal[1 + offDiagonalBase], diagonal[2 + diagonalBase], ref minValue, ref maxValue);
            diagonal[1 + diagonalBase] = maxValue;
            diagonal[2 + diagonalBase] = minValue;
            return;
        }
        maxValue = 0;
        i = 1;
        for (; i <= n - 1; i++)
        {
            diagonal[i + diagonalBase] = System.Math.Abs(diagonal[i + diagonalBase]);
            maxValue = System.Math.Max(maxValue, System.Math.Abs(offDiagonal[i + offDiagonalBase]));
        }
        diagonal[n + diagonalBase] = System.Math.Abs(diagonal[n + diagonalBase]);
        // With every off-diagonal entry zero, the absolute diagonal values are the result and are
        // only sorted.
        if (maxValue == 0)
        {
            this.boundsChecker.Sort(StringTable.GetString(-1373334363), n, ref diagonal, diagonalStart, ref subInfo);
            return;
        }
        i = 1;
        for (; i <= n; i++)
        {
            // maxValue now covers both diagonals and sets the scaling range.
            maxValue = System.Math.Max(maxValue, diagonal[i + diagonalBase]);
        }
        double epsilon = constants.GetMachineParameter(StringTable.GetString(-1373335036));
        double safeMinimum = constants.GetMachineParameter(StringTable.GetString(-1373335599));
        scale = System.Math.Sqrt(epsilon / safeMinimum);
        // Interleaves the band into work with stride 2: for n = 3 the slots hold d1, e1, d2, e2,
        // d3, and slot 6 is cleared below.
        this.copier.CopyStrided(n, diagonal, diagonalStart, 1, ref work, 1 + workBase, 2);
        this.copier.CopyStrided(n - 1, offDiagonal, offDiagonalStart, 1, ref work, 2 + workBase, 2);
        // Scale is called with maxValue then scale on the 2n - 1 interleaved entries; the call
        // after the solve swaps the two to undo it.
        this.bandSolver.Scale(StringTable.GetString(-1373336062), 0, 0, maxValue, scale, 2 * n - 1, 1, ref work, workStart, 2 * n - 1, ref subInfo);
        i = 1;
        for (; i <= 2 * n - 1; i++)
        {
            work[i + workBase] = System.Math.Pow(work[i + workBase], 2);
        }
        // Slot 2n is zeroed before the secular solver reads the squared entries.
        work[2 * n + workBase] = 0;
        this.secularSolver.ComputeEigenvalues(n, ref work, workStart, ref info);
        // On a nonzero info the results are not copied back and diagonal keeps the absolute values
        // set above.
        if (info == 0)
        {
            i = 1;
            for (; i <= n; i++)
            {
                diagonal[i + diagonalBase] = System.Math.Sqrt(work[i + workBase]);
            }
            this.bandSolver.Scale(StringTable.GetString(-1373336062), 0, 0, scale, maxValue, n, 1, ref diagonal, diagonalStart, n, ref subInfo);
        }
    }
}
