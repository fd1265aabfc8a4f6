/*
 * Wires a large graph of numeric helpers and exposes ComputeKernel. ComputeKernel checks its
 * arguments, answers workspace-size queries, and scales the band matrix ab when its norm lies
 * outside [rmin, rmax]. It then calls ReduceToTridiagonal, followed either by ComputeEigenvalues
 * or by ComputeEigenDecomposition with a multiply back into z, and finally undoes the scaling on
 * w. Every array is addressed 1-based through a Base offset, and work is split into consecutive
 * blocks that the steps pass to one another.
 */
using System;

internal sealed class SolverHost
{
    private LetterComparer letterComparer;

    private ConstantTable constants;

    private ReferenceEvaluator referenceEvaluator;

    private ArrayAllocator allocator;

    private Evaluator evaluator;

    private BandSolver bandSolver;

    private BandUpdater bandUpdater;

    private Matrix2 matrix;

    private ReductionEngine reduction;

    private ProjectionEngine projection;

    private PrefixHelper prefixHelper;

    public SolverHost(LetterComparer comparer, ConstantTable constantTable, ReferenceEvaluator refEvaluator, ArrayAllocator arrayAllocator, Evaluator eval, BandSolver band, BandUpdater updater, Matrix2 matrix2, ReductionEngine reductionEngine, ProjectionEngine projectionEngine, PrefixHelper prefix)
    {
        letterComparer = comparer;
        constants = constantTable;
        referenceEvaluator = refEvaluator;
        allocator = arrayAllocator;
        evaluator = eval;
        bandSolver = band;
        bandUpdater = updater;
        matrix = matrix2;
        reduction = reductionEngine;
        projection = projectionEngine;
        prefixHelper = prefix;
    }

    /// <summary>
    /// Builds every dependency in turn, so each one exists before the objects that take it. One
    /// CacheHolder, one LetterComparer, one PrefixHelper and one ConstantTable are shared across
    /// the graph. Only eleven objects are kept in fields; the rest are reachable only through the
    /// objects they were passed to.
    /// </summary>
    public SolverHost()
    {
        LetterComparer comparer = new LetterComparer();
        CacheHolder cache = new CacheHolder();
        IntBuffer intBuffer = new IntBuffer();
        PrefixHelper prefix = new PrefixHelper();
        CacheStore cacheStore = new CacheStore();
        GivensRotator givens = new GivensRotator();
        ComplexRotator complexRotator = new ComplexRotator();
        Config config = new Config();
        Matrix2 matrix2 = new Matrix2();
        ConfigBag configBag = new ConfigBag();
        OptionSet options = new OptionSet();
        VectorCopier copier = new VectorCopier();
        Permutation permutation = new Permutation();
        BandMatrix bandMatrix = new BandMatrix();
        ErrorEstimator errorEstimator = new ErrorEstimator();
        ConvergenceTracker tracker = new ConvergenceTracker();
        OrderTable orderTable = new OrderTable();
        OrderingMap orderingMap = new OrderingMap();
        EventLog eventLog = new EventLog();
        StridedSwapper swapper = new StridedSwapper();
        ParallelPlan plan = new ParallelPlan(cache);
        SeriesExpander expander = new SeriesExpander(cache);
        CopyPolicy copyPolicy = new CopyPolicy(cache);
        ComputeOptions computeOptions = new ComputeOptions(cache, plan, expander, copyPolicy);
        ConstantTable constantTable = new ConstantTable(comparer, computeOptions);
        ReferenceEvaluator refEvaluator = new ReferenceEvaluator(intBuffer, comparer);
        ArrayAllocator arrayAllocator = new ArrayAllocator(comparer, prefix);
        Evaluator eval = new Evaluator(comparer);
        BandSolver band = new BandSolver(comparer, constantTable, prefix);
        CoordinateMap coordinateMap = new CoordinateMap(constantTable);
        StateSnapshot snapshot = new StateSnapshot(comparer);
        BandUpdater updater = new BandUpdater(cacheStore, givens, coordinateMap, complexRotator, snapshot, config, prefix, comparer);
        CostEstimator costEstimator = new CostEstimator(configBag, options);
        StepController stepController = new StepController(comparer, intBuffer);
        StepSolver stepSolver = new StepSolver(permutation, constantTable, bandMatrix, copier, eval, errorEstimator, config, matrix2, prefix);
        MatrixFormatter formatter = new MatrixFormatter(constantTable);
        BlockMapper blockMapper = new BlockMapper(constantTable, orderTable, formatter);
        JacobianBuilder jacobian = new JacobianBuilder(cache, tracker, copier, arrayAllocator, eval, blockMapper, snapshot, prefix);
        Refiner refiner = new Refiner(copier, stepSolver, jacobian, errorEstimator, prefix);
        SweepSolver sweepSolver = new SweepSolver(permutation, constantTable, bandMatrix, copier, eval, errorEstimator, config, matrix2, prefix);
        ColumnSweep columnSweep = new ColumnSweep(cache, tracker, copier, blockMapper, prefix);
        BlockTransform blockTransform = new BlockTransform(comparer, prefix);
        MaskBuilder maskBuilder = new MaskBuilder(copier, blockTransform, config, prefix);
        ReportBuilder reportBuilder = new ReportBuilder(arrayAllocator, sweepSolver, columnSweep, maskBuilder, errorEstimator, prefix);
        LimitChecker limitChecker = new LimitChecker(comparer, prefix);
        BoundsChecker boundsChecker = new BoundsChecker(comparer, prefix);
        IterationState iterationState = new IterationState(comparer, constantTable, stepController, bandMatrix, orderingMap, eventLog, coordinateMap, band, snapshot, limitChecker, boundsChecker, swapper, prefix);
        ZoneFinder zoneFinder = new ZoneFinder(copier, arrayAllocator, eval, refiner, reportBuilder, iterationState, prefix, costEstimator);
        ProjectionEngine projectionEngine = new ProjectionEngine(constantTable, stepController, bandMatrix, orderingMap, band, boundsChecker, prefix);
        ReductionEngine reductionEngine = new ReductionEngine(comparer, costEstimator, constantTable, stepController, arrayAllocator, eval, zoneFinder, band, snapshot, boundsChecker, iterationState, projectionEngine, swapper, prefix);
        letterComparer = comparer;
        constants = constantTable;
        referenceEvaluator = refEvaluator;
        allocator = arrayAllocator;
        evaluator = eval;
        bandSolver = band;
        bandUpdater = updater;
        matrix = matrix2;
        reduction = reductionEngine;
        projection = projectionEngine;
        prefixHelper = prefix;
    }

    public void ComputeKernel(string jobz, string uplo, int n, int kd, ref double[] ab, int abOffset, int ldab, ref double[] w, int wOffset, ref double[] z, int zOffset, int ldz, ref double[] work, int workOffset, int lwork, ref int[] iwork, int iworkOffset, int liwork, ref int info)
    {
        bool wantZ = false;
        bool lower = false;
        bool lquery = false;
        int liwmin = 0;
        int lwmin = 0;
        int inde = 0;
        int indwrk = 0;
        int indwk2 = 0;
        int iscale = 0;
        int llwrk2 = 0;
        int iinfo = 0;
        double anrm = 0.0;
        double eps = 0.0;
        double rmax = 0.0;
        double rmin = 0.0;
        double sigma = 0.0;
        double smlnum = 0.0;
        // Addressing is 1-based and column-major: ab entry (i,j) is ab[i + j*ldab + abBase], that
        // is abOffset + (i-1) + (j-1)*ldab. With ldab 3 and abOffset 0, entry (1,2) is ab[3]. The
        // vectors w, work and iwork use index i plus their base.
        int abBase = -1 - ldab + abOffset;
        int wBase = -1 + wOffset;
        int zBase = -1 - ldz + zOffset;
        int workBase = -1 + workOffset;
        int iworkBase = -1 + iworkOffset;
        jobz = jobz.Substring(0, 1);
        uplo = uplo.Substring(0, 1);
        wantZ = letterComparer.AreLettersEqual(jobz, StringTable.GetString(-1373335572));
        lower = letterComparer.AreLettersEqual(uplo, StringTable.GetString(-1373335991));
        // A -1 for either workspace length marks a query. Once the arguments pass, the size checks
        // are skipped, the minimum sizes are stored in work(1) and iwork(1), and the method
        // returns without computing.
        lquery = lwork == -1 || liwork == -1;
        info = 0;
        // Minimum sizes are 1 and 1 for n up to 1. Otherwise they are 1 + 5n + 2n^2 and 3 + 5n
        // with wantZ, or 2n and 1 without. For n 4 with wantZ that gives 53 and 23.
        if (n <= 1)
        {
            liwmin = 1;
            lwmin = 1;
        }
        else if (wantZ)
        {
            liwmin = 3 + 5 * n;
            lwmin = 1 + 5 * n + 2 * (int)Math.Pow(n, 2.0);
        }
        else
        {
            liwmin = 1;
            lwmin = 2 * n;
        }
        // Only the first bad argument is recorded, as the negative of its position. The workspace
        // checks, -11 and -13, run only after all of these pass.
        if (!wantZ && !letterComparer.AreLettersEqual(jobz, StringTable.GetString(-1373335999)))
        {
            info = -1;
        }
        else if (!lower && !letterComparer.AreLettersEqual(uplo, StringTable.GetString(-1373335983)))
        {
            info = -2;
        }
        else if (n < 0)
        {
            info = -3;
        }
        else if (kd < 0)
        {
            info = -4;
        }
        else if (ldab < kd + 1)
        {
            info = -6;
        }
        else if (ldz < 1 || (wantZ && ldz < n))
        {
            info = -9;
        }
        if (info == 0)
        {
            work[1 + workBase] = lwmin;
            iwork[1 + iworkBase] = liwmin;
            if (lwork < lwmin && !lquery)
            {
                info = -11;
            }
            else if (liwork < liwmin && !lquery)
            {
                info = -13;
            }
        }
        // On an error, prefixHelper.Truncate receives the positive position and the method returns
        // with w and z untouched.
        if (info != 0)
        {
            prefixHelper.Truncate(StringTable.GetString(-1373333834), -info);
            return;
        }
        if (lquery)
        {
            return;
        }
        if (n == 0)
        {
            return;
        }
        // For n 1 the method copies ab(1,1) into w(1) and, with wantZ, sets z(1,1) to 1, skipping
        // scaling and reduction.
        if (n == 1)
        {
            w[1 + wBase] = ab[1 + ldab + abBase];
            if (wantZ)
            {
                z[1 + ldz + zBase] = 1.0;
            }
            return;
        }
        double safmin = constants.GetMachineParameter(StringTable.GetString(-1373335599));
        eps = constants.GetMachineParameter(StringTable.GetString(-1373335036));
        smlnum = safmin / eps;
        double bignum = 1.0 / smlnum;
        rmin = Math.Sqrt(smlnum);
        rmax = Math.Sqrt(bignum);
        anrm = referenceEvaluator.SymmetricBandNorm(StringTable.GetString(-1373336054), uplo, n, kd, ab, abOffset, ldab, ref work, workOffset);
        iscale = 0;
        // A nonzero norm below rmin or above rmax sets sigma to bring it to that bound. For
        // example, with rmax 1e150 a norm of 1e160 gives sigma 1e-10, and w is later multiplied by
        // 1e10. A zero norm leaves iscale at 0.
        if (anrm > 0.0 && anrm < rmin)
        {
            iscale = 1;
            sigma = rmin / anrm;
        }
        else if (anrm > rmax)
        {
            iscale = 1;
            sigma = rmax / anrm;
        }
        if (iscale == 1)
        {
            // The two scaling calls differ only in the StringTable type string chosen for lower or
            // upper storage, and each writes its status into info.
            if (lower)
            {
                bandSolver.Scale(StringTable.GetString(-1373335580), kd, kd, 1.0, sigma, n, n, ref ab, abOffset, ldab, ref info);
            }
            else
            {
                bandSolver.Scale(StringTable.GetString(-1373335125), kd, kd, 1.0, sigma, n, n, ref ab, abOffset, ldab, ref info);
            }
        }
        // work is split into consecutive blocks: inde from position 1 with n entries, then indwrk
        // with n*n entries, then indwk2 with the remaining llwrk2 entries. With n 4 and lwork 53
        // this gives inde 1, indwrk 5, indwk2 21 and llwrk2 33.
        inde = 1;
        indwrk = inde + n;
        indwk2 = indwrk + n * n;
        llwrk2 = lwork - indwk2 + 1;
        // Its results in w and the inde block are what the next step reads, and its status goes to
        // iinfo rather than info.
        bandUpdater.ReduceToTridiagonal(jobz, uplo, n, kd, ref ab, abOffset, ldab, ref w, wOffset, ref work, inde + workBase, ref z, zOffset, ldz, ref work, indwrk + workBase, ref iinfo);
        // Without wantZ, only w and the inde block are used. With it, the indwrk block is passed
        // as an n by n array with leading dimension n, alongside indwk2 and iwork with lengths
        // llwrk2 and liwork.
        if (!wantZ)
        {
            projection.ComputeEigenvalues(n, ref w, wOffset, ref work, inde + workBase, ref info);
        }
        else
        {
            reduction.ComputeEigenDecomposition(StringTable.GetString(-1373336015), n, ref w, wOffset, ref work, inde + workBase, ref work, indwrk + workBase, n, ref work, indwk2 + workBase, llwrk2, ref iwork, iworkOffset, liwork, ref info);
            // z and the indwrk block are inputs here and the indwk2 block is the output; CopyMatrix then
            // reads that block back into z.
            allocator.Multiply(StringTable.GetString(-1373335999), StringTable.GetString(-1373335999), n, n, n, 1.0, z, zOffset, ldz, work, indwrk + workBase, n, 0.0, ref work, indwk2 + workBase, n);
            evaluator.CopyMatrix(StringTable.GetString(-1373336046), n, n, work, indwk2 + workBase, n, ref z, zOffset, ldz);
        }
        // Only w is multiplied back, by 1/sigma over n entries at stride 1; z is left as computed.
        if (iscale == 1)
        {
            matrix.Scale(n, 1.0 / sigma, ref w, wOffset, 1);
        }
        // These are rewritten because the inde block and iwork both start at position 1, so the
        // steps above overwrote the sizes stored there earlier.
        work[1 + workBase] = lwmin;
        iwork[1 + iworkBase] = liwmin;
    }
}
