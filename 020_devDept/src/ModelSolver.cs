/// <summary>
/// Computes the eigenvalues of an n×n matrix held in a column-major array and, on request, its
/// eigenvectors. SolveLinearSystem checks its options and sizes, answers workspace-size queries,
/// and rescales the matrix when its max norm falls outside a safe range. It then reduces the matrix
/// through the workspace and either computes eigenvalues alone or computes the decomposition,
/// multiplies it back and copies the vectors into a. The same file holds a reader for a small
/// sparse header, a constraint entry that is parsed in stages and written as one text record, and a
/// label tied to a 3D point.
/// </summary>
internal sealed class ModelSolver
{
    /// <summary>
    /// SolveLinearSystem uses each of these twelve collaborators, and in the shown code they are
    /// assigned only by the constructors.
    /// </summary>
    private LetterComparer letterComparer;
    private ConstantTable constants;
    private KernelEvaluator kernelEvaluator;
    private CostEstimator costEstimator;
    private Evaluator evaluator;
    private BandSolver bandSolver;
    private ValueTransformer valueTransformer;
    private Matrix2 matrix;
    private ReductionEngine reductionEngine;
    private ProjectionEngine projectionEngine;
    private WorkspaceBuffer workspace;
    private PrefixHelper prefixHelper;

    /// <summary>
    /// Takes every collaborator from the caller without checking for null, so a test or host can
    /// supply its own graph.
    /// </summary>
    public ModelSolver(LetterComparer letterComparer,
              ConstantTable constants,
              KernelEvaluator kernelEvaluator,
              CostEstimator costEstimator,
              Evaluator evaluator,
              BandSolver bandSolver,
              ValueTransformer valueTransformer,
              Matrix2 matrix,
              ReductionEngine reductionEngine,
              ProjectionEngine projectionEngine,
              WorkspaceBuffer workspace,
              PrefixHelper prefixHelper)
    {
        this.letterComparer = letterComparer;
        this.constants = constants;
        this.kernelEvaluator = kernelEvaluator;
        this.costEstimator = costEstimator;
        this.evaluator = evaluator;
        this.bandSolver = bandSolver;
        this.valueTransformer = valueTransformer;
        this.matrix = matrix;
        this.reductionEngine = reductionEngine;
        this.projectionEngine = projectionEngine;
        this.workspace = workspace;
        this.prefixHelper = prefixHelper;
    }
    /// <summary>
    /// Builds the whole object graph by hand, creating each object after the ones it depends on.
    /// Instances such as comparer, helper, constantTable and copier are shared by many consumers
    /// rather than created per consumer.
    /// </summary>
    public ModelSolver()
    {
        var helper = new PrefixHelper();
        var comparer = new LetterComparer();
        var cache = new CacheHolder();
        var intBuffer = new IntBuffer();
        var configBag = new ConfigBag();
        var optionSet = new OptionSet();
        var copier = new VectorCopier();
        var matrix2 = new Matrix2();
        var permutation = new Permutation();
        var bandMatrix = new BandMatrix();
        var errorEstimator = new ErrorEstimator();
        var config = new Config();
        var convergence = new ConvergenceTracker();
        var orderTable = new OrderTable();
        var orderingMap = new OrderingMap();
        var eventLog = new EventLog();
        var swapper = new StridedSwapper();
        var columnGraph = new ColumnGraph();
        var symbolTable = new SymbolTable();
        // The one cache instance is shared by the plan, expander, copy policy, compute options,
        // Jacobian builder and column sweep.
        var parallelPlan = new ParallelPlan(cache);
        var seriesExpander = new SeriesExpander(cache);
        var copyPolicy = new CopyPolicy(cache);
        var computeOptions = new ComputeOptions(cache, parallelPlan, seriesExpander, copyPolicy);
        var constantTable = new ConstantTable(comparer, computeOptions);
        var kernel = new KernelEvaluator(intBuffer, comparer);
        var estimator = new CostEstimator(configBag, optionSet);
        var evaluator1 = new Evaluator(comparer);
        // The same band instance is stored as bandSolver and is also passed to iterationState,
        // projection and reduction.
        var band = new BandSolver(comparer, constantTable, helper);
        var allocator = new ArrayAllocator(comparer, helper);
        var progress = new ProgressSink(comparer, helper);
        var factorizer = new CoreFactorizer(comparer, copier, allocator, progress);
        var blockTransform = new BlockTransform(comparer, helper);
        var triangular = new TriangularBandOperations(comparer, helper);
        var blockRunner = new BlockRunner(blockTransform, triangular, comparer);
        var indexMap = new IndexMap(helper);
        var bandKernel = new BandKernel(blockTransform, indexMap, comparer);
        var frontSolver = new FrontSolver(comparer, bandKernel, helper);
        var elementStore = new ElementStore(comparer, estimator, factorizer, blockRunner, frontSolver, helper);
        var problemSolver = new ProblemSolver(comparer, bandKernel, helper);
        var elementStack = new ElementStack(comparer, estimator, factorizer, blockRunner, problemSolver, helper);
        var transformer = new ValueTransformer(comparer, estimator, elementStore, elementStack, helper);
        var stepController = new StepController(comparer, intBuffer);
        // stepSolver and sweepSolver below receive identical argument lists, so they work on the
        // same permutation, band matrix and config objects.
        var stepSolver = new StepSolver(permutation,
                        constantTable,
                        bandMatrix,
                        copier,
                        evaluator1,
                        errorEstimator,
                        config,
                        matrix2,
                        helper);
        var formatter = new MatrixFormatter(constantTable);
        var blockMapper = new BlockMapper(constantTable, orderTable, formatter);
        var snapshot = new StateSnapshot(comparer);
        var jacobian = new JacobianBuilder(cache, convergence, copier, allocator, evaluator1, blockMapper, snapshot, helper);
        var refiner = new Refiner(copier, stepSolver, jacobian, errorEstimator, helper);
        var sweepSolver = new SweepSolver(permutation,
                        constantTable,
                        bandMatrix,
                        copier,
                        evaluator1,
                        errorEstimator,
                        config,
                        matrix2,
                        helper);
        var columnSweep = new ColumnSweep(cache, convergence, copier, blockMapper, helper);
        var maskBuilder = new MaskBuilder(copier, blockTransform, config, helper);
        var reportBuilder = new ReportBuilder(allocator, sweepSolver, columnSweep, maskBuilder, errorEstimator, helper);
        var coordinateMap = new CoordinateMap(constantTable);
        var limitChecker = new LimitChecker(comparer, helper);
        var boundsChecker = new BoundsChecker(comparer, helper);
        var iterationState = new IterationState(comparer,
                        constantTable,
                        stepController,
                        bandMatrix,
                        orderingMap,
                        eventLog,
                        coordinateMap,
                        band,
                        snapshot,
                        limitChecker,
                        boundsChecker,
                        swapper,
                        helper);
        var zoneFinder = new ZoneFinder(copier, allocator, evaluator1, refiner, reportBuilder, iterationState, helper, estimator);
        var projection = new ProjectionEngine(constantTable, stepController, bandMatrix, orderingMap, band, boundsChecker, helper);
        var reduction = new ReductionEngine(comparer,
                        estimator,
                        constantTable,
                        stepController,
                        allocator,
                        evaluator1,
                        zoneFinder,
                        band,
                        snapshot,
                        boundsChecker,
                        iterationState,
                        projection,
                        swapper,
                        helper);
        var stepper = new Stepper(constantTable, bandMatrix, convergence, matrix2);
        var debugTrace = new DebugTrace(comparer, helper);
        var bandSolver2 = new BandSolver2(columnGraph, blockTransform, stepper, matrix2, debugTrace, comparer, symbolTable);
        var validationGate = new ValidationGate(comparer, helper);
        var orderingGuard = new OrderingGuard(comparer, helper);
        var resultBuilder = new ResultBuilder(columnGraph, stepper, debugTrace, orderingGuard, helper, comparer, symbolTable);
        // The workspace reaches bandSolver2, validationGate and resultBuilder only through this
        // object.
        var workspaceBuffer = new WorkspaceBuffer(bandSolver2, validationGate, resultBuilder, helper, comparer, estimator);
        // Only these twelve objects are kept, and every other object built above can be reached
        // only through them.
        letterComparer = comparer;
        constants = constantTable;
        kernelEvaluator = kernel;
        costEstimator = estimator;
        evaluator = evaluator1;
        bandSolver = band;
        valueTransformer = transformer;
        matrix = matrix2;
        reductionEngine = reduction;
        projectionEngine = projection;
        workspace = workspaceBuffer;
        prefixHelper = helper;
    }
    /// <summary>
    /// On return, info is 0 on success or the negated position of the first invalid argument. When
    /// lwork or liwork is -1, the call only writes the optimal sizes into work and iwork at their
    /// first slots.
    /// </summary>
    public void SolveLinearSystem(string jobz, string uplo, int n, ref double[] a, int aOffset, int lda, ref double[] w, int wOffset, ref double[] work, int workOffset, int lwork, ref int[] iwork, int iworkOffset, int liwork, ref int info)
    {
        // These bases let the 1-based indexing below map directly. Element (i,j) of a is a[i +
        // j*lda + aBase], which is aOffset + (i-1) + (j-1)*lda, so (1,1) lands on aOffset.
        int aBase = -1 - lda + aOffset;
        int wBase = -1 + wOffset;
        int workBase = -1 + workOffset;
        int iworkBase = -1 + iworkOffset;
        int minWork = 0;
        int minIntWork = 0;
        int optimalWork = 0;
        int optimalIntWork = 0;
        int innerInfo = 0;
        double sigma = 0d;
        // Only the first character of each option is compared. An empty string makes Substring
        // throw, and a null one throws before any check.
        jobz = jobz.Substring(0, 1);
        uplo = uplo.Substring(0, 1);
        bool wantVectors = letterComparer.AreLettersEqual(jobz, StringTable.GetString(-1373335572));
        bool lower = letterComparer.AreLettersEqual(uplo, StringTable.GetString(-1373335991));
        // A query takes effect when either length is -1. It still runs the argument checks but
        // skips the workspace-length checks.
        bool query = lwork == -1 || liwork == -1;
        info = 0;
        // The checks run in order and stop at the first failure, so only one invalid argument is
        // reported.
        if (!wantVectors &&
            !letterComparer.AreLettersEqual(jobz,
                     StringTable.GetString(-1373335999)))
        {
            info = -1;
        }
        else if (!lower &&
                 !letterComparer.AreLettersEqual(uplo, StringTable.GetString(-1373335983)))
        {
            info = -2;
        }
        else if (n < 0)
        {
            info = -3;
        }
        else if (lda < System.Math.Max(1, n))
        {
            info = -5;
        }
        if (info == 0)
        {
            // For n of 0 or 1 every minimum is 1, because the solve below never touches the
            // workspace in that case.
            if (n <= 1)
            {
                minIntWork = 1;
                minWork = 1;
                optimalWork = minWork;
                optimalIntWork = minIntWork;
            }
            else
            {
                if (wantVectors)
                {
                    // For n = 3 with vectors, iwork needs 3+15 = 18 entries and work needs 1+18+18
                    // = 37. Without vectors the figures are 1 and 7.
                    minIntWork = 3 + 5 * n;
                    minWork = 1 + 6 * n + 2 * (int)System.Math.Pow(n, 2d);
                }
                else
                {
                    minIntWork = 1;
                    minWork = 2 * n + 1;
                }
                // The optimal size is 2n for the offDiagonal and tau slices plus the estimator's
                // figure, and it is never less than the minimum.
                optimalWork = System.Math.Max(minWork,
                                        2 * n + costEstimator.Estimate(1, StringTable.GetString(-1373333897), uplo, n, -1, -1, -1));
                optimalIntWork = minIntWork;
            }
            // The sizes are written before the length checks, so a caller that gets -8 or -10 can
            // still read what is required.
            work[1 + workBase] = optimalWork;
            iwork[1 + iworkBase] = optimalIntWork;
            if (lwork < minWork &&
                !query)
            {
                info = -8;
            }
            else if (liwork < minIntWork &&
                     !query)
            {
                info = -10;
            }
        }
        // The argument position is passed as a positive number, the negation of info.
        if (info != 0)
        {
            prefixHelper.Truncate(StringTable.GetString(-1373333923),
                    -info);
            return;
        }
        if (query)
        {
            return;
        }
        if (n == 0)
        {
            return;
        }
        // A 1×1 matrix is its own eigenvalue, and its eigenvector is the unit value written back
        // over the element.
        if (n == 1)
        {
            w[1 + wBase] = a[1 + lda + aBase];
            if (wantVectors)
            {
                a[1 + lda + aBase] = 1d;
            }
            return;
        }
        double safeMinimum = constants.GetMachineParameter(StringTable.GetString(-1373335599));
        double precision = constants.GetMachineParameter(StringTable.GetString(-1373335036));
        // smallNumber and bigNumber are reciprocals, and their square roots bound the norm range
        // in which the matrix is used unscaled.
        double smallNumber = safeMinimum / precision;
        double bigNumber = 1d / smallNumber;
        double rangeMin = System.Math.Sqrt(smallNumber);
        double rangeMax = System.Math.Sqrt(bigNumber);
        // work is passed as scratch here. Its contents are overwritten by the reduction that
        // follows.
        double norm = kernelEvaluator.MaxNorm(StringTable.GetString(-1373336054),
                        uplo,
                        n,
                        a,
                        aOffset,
                        lda,
                        ref work,
                        workOffset);
        bool scaled = false;
        // A zero norm is left unscaled, which also avoids dividing by zero. A small norm gives
        // sigma > 1 and a large one gives sigma < 1, so the scaled norm lands on rangeMin or
        // rangeMax.
        if (norm > 0d &&
            norm < rangeMin)
        {
            scaled = true;
            sigma = rangeMin / norm;
        }
        else if (norm > rangeMax)
        {
            scaled = true;
            sigma = rangeMax / norm;
        }
        if (scaled)
        {
            bandSolver.Scale(uplo,
                    0,
                    0,
                    1d,
                    sigma,
                    n,
                    n,
                    ref a,
                    aOffset,
                    lda,
                    ref info);
        }
        // Layout of work in 1-based slots: offDiagonal takes 1..n and tau takes n+1..2n, and
        // scratch starts at 2n+1. When vectors are wanted, scratch holds an n×n block and scratch2
        // follows it. For n = 3: offDiagonal 1, tau 4, scratch 7, scratch2 16.
        int offDiagonal = 1;
        int tau = offDiagonal + n;
        int scratch = tau + n;
        int scratchLength = lwork - scratch + 1;
        int scratch2 = scratch + n * n;
        int scratch2Length = lwork - scratch2 + 1;
        // Fills w, the offDiagonal slice and the tau slice, and uses the rest of work from scratch
        // onward as its own workspace.
        workspace.ReduceToTridiagonal(uplo, n, ref a, aOffset, lda, ref w, wOffset, ref work, offDiagonal + workBase, ref work, tau + workBase, ref work, scratch + workBase, scratchLength, ref innerInfo);
        // The reduction reports its own optimal size in the first scratch slot, and the 2n slots
        // before scratch are added to it.
        optimalWork = 2 * n + (int)work[scratch + workBase];
        if (!wantVectors)
        {
            // Only w and offDiagonal are needed here, and the eigenvalues are left in w.
            projectionEngine.ComputeEigenvalues(n,
                    ref w,
                    wOffset,
                    ref work,
                    offDiagonal + workBase,
                    ref info);
        }
        else
        {
            // Writes an n×n result into the scratch block with leading dimension n. It uses
            // scratch2 onward and iwork as its workspace.
            reductionEngine.ComputeEigenDecomposition(StringTable.GetString(-1373336015),
                    n,
                    ref w,
                    wOffset,
                    ref work,
                    offDiagonal + workBase,
                    ref work,
                    scratch + workBase,
                    n,
                    ref work,
                    scratch2 + workBase,
                    scratch2Length,
                    ref iwork,
                    iworkOffset,
                    liwork,
                    ref info);
            // Combines the tau slice and the reflectors left in a with the scratch block. The
            // scratch2 region serves as this step's workspace.
            valueTransformer.MultiplyByQ(StringTable.GetString(-1373335991),
                    uplo,
                    StringTable.GetString(-1373335999),
                    n,
                    n,
                    ref a,
                    aOffset,
                    lda,
                    work,
                    tau + workBase,
                    ref work,
                    scratch + workBase,
                    n,
                    ref work,
                    scratch2 + workBase,
                    scratch2Length,
                    ref innerInfo);
            // This copy is the only step that places the final eigenvectors in a, overwriting the
            // reduced matrix.
            evaluator.CopyMatrix(StringTable.GetString(-1373336046),
                    n,
                    n,
                    work,
                    scratch + workBase,
                    n,
                    ref a,
                    aOffset,
                    lda);
            // The reported optimum is at least the minimum work size for the vector path.
            optimalWork = (int)System.Math.Max(optimalWork,
                                         1 + 6 * n + 2d * System.Math.Pow(n, 2d));
        }
        // Dividing w by sigma undoes the scaling applied to a, because eigenvalues scale linearly
        // with the matrix.
        if (scaled)
        {
            matrix.Scale(n,
                    1d / sigma,
                    ref w,
                    wOffset,
                    1);
        }
        // Both sizes are reported again because the reduction may have raised the optimum.
        work[1 + workBase] = optimalWork;
        iwork[1 + iworkBase] = optimalIntWork;
    }
}
internal sealed class SparseStructure
{
    public SparseStructure(PointPair pair, int level, System.Collections.Generic.IList<int> first, System.Collections.Generic.IList<int> second)
    {
    }
    /// <summary>
    /// Fields are read in stream order: the pair, a one-byte level, then two Int32 index lists. Any
    /// reordering would misread every later field.
    /// </summary>
    public static SparseStructure ReadHeader(BitReader reader)
    {
        PointPair pair = PointPair.Create(reader);
        int level = reader.GetReader().ReadByte();
        // Levels outside 0..24 are rejected, and the bad value is appended to the message.
        if (level < 0 || level > 24)
        {
            throw new System.ArgumentException(StringTable.GetString(-1373308663) + level);
        }
        System.Collections.Generic.IList<int> first = IndexReader.ReadIndices(reader, ElementType.Int32);
        System.Collections.Generic.IList<int> second = IndexReader.ReadIndices(reader, ElementType.Int32);
        return new SparseStructure(pair, level, first, second);
    }
}
/// <summary>
/// Holds a target vertex with an offset, a scale and an orientation flag. It is resolved from
/// record text over repeated ResolveEntry calls and can be written back by WriteEntry.
/// </summary>
internal sealed class ConstraintEntry : EntryBase
{
    /// <summary>
    /// Holds the parsed target id until the Linking stage resolves it. It is -1 when the id text
    /// did not parse.
    /// </summary>
    private int targetId;
    internal double Offset;
    internal double Scale;
    internal bool IsForward;
    internal VertexData Target;
    internal ConstraintEntry(int id,
                string name,
                string text,
                System.Collections.Generic.Dictionary<int, EntryBase> entries,
                ref int position,
                bool strict)
        : base(id, name, text, entries, ref position, strict)
    {
        // These defaults hold until parsing fills them. ResolveEntry runs at once, and a target
        // not yet present leaves the entry unfinished.
        this.targetId = -1;
        this.Offset = 0d;
        this.Scale = 0d;
        this.Target = null;
        this.IsForward = false;
        this.ResolveEntry(entries, strict);
    }

    /// <summary>
    /// Builds an entry directly from a known target without parsing. WriteEntry uses Target as
    /// given.
    /// </summary>
    internal ConstraintEntry(VertexData target, double offset, double scale, bool isForward)
    {
        this.Target = target;
        this.Offset = offset;
        this.Scale = scale;
        this.IsForward = isForward;
    }
    /// <summary>
    /// Each call advances at most one stage and sets Finished only when the entry is complete, so
    /// callers repeat the call until Finished is true.
    /// </summary>
    internal override void ResolveEntry(
        System.Collections.Generic.Dictionary<int, EntryBase> entries,
        bool strict)
    {
        // Finished is cleared on every call, so a stage that does not complete leaves the entry
        // unfinished.
        this.Finished = false;
        string field;
        string text;
        string offsetText;
        string scaleText;
        int position;
        switch (this.Stage)
        {
            case ParseState.Reading:
                text = this.ParameterText;
                // Only the text after the last '(' is parsed. If there is none, the whole
                // parameter text is used.
                position = text.LastIndexOf('(');
                if (position > -1)
                {
                    text = text.Substring(position + 1);
                }
                text = text.Replace(StringTable.GetString(-1373338665), string.Empty);
                int index = 0;
                field = string.Empty;
                // The fields are read in a fixed order, id, offset, scale, orientation, each
                // advancing index past the previous one.
                StepTextUtil.ReadNextField(text,
                        ref index,
                        out field);
                field = field.Trim();
                // The first character of the trimmed id field is dropped before parsing. A field
                // whose trimmed text is one marker character followed by 12 gives id 12.
                field = field.Remove(0, 1);
                int id;
                if (int.TryParse(field,
                                 out id))
                {
                    this.targetId = id;
                }
                else
                {
                    this.targetId = -1;
                }
                offsetText = string.Empty;
                StepTextUtil.ReadNextField(text,
                        ref index,
                        out offsetText);
                offsetText = offsetText.Trim();
                // DoubleParse is applied to the trimmed offset and scale text, so surrounding
                // spaces do not reach it.
                this.Offset = devDept.Geometry.Utility.DoubleParse(offsetText);
                scaleText = string.Empty;
                StepTextUtil.ReadNextField(text,
                        ref index,
                        out scaleText);
                scaleText = scaleText.Trim();
                this.Scale = devDept.Geometry.Utility.DoubleParse(scaleText);
                // Only an exact match of the trimmed fourth field marks the entry as forward, and
                // any other text gives false.
                StepTextUtil.ReadNextField(text,
                        ref index,
                        out field);
                field = field.Trim();
                if (field == StringTable.GetString(-1373325654))
                {
                    this.IsForward = true;
                }
                else
                {
                    this.IsForward = false;
                }
                // Parsing never finishes the entry on its own, because the target must still be
                // looked up in a later call.
                this.Finished = false;
                this.Stage = ParseState.Linking;
                break;
            case ParseState.Linking:
                this.Target = EntryBase.Lookup(this.targetId,
                                   entries) as VertexData;
                // The entry stays in Linking when the id is missing or names an entry that is not
                // a VertexData, and a later call retries the lookup.
                if (this.Target != null)
                {
                    this.Finished = true;
                    this.Stage = ParseState.Done;
                }
                break;
            case ParseState.Done:
                this.Finished = true;
                break;
        }
    }
    /// <summary>
    /// Target must be set, since it is dereferenced here, either by a completed Linking stage or by
    /// the direct constructor. The method returns the value from WriteEntityLine.
    /// </summary>
    internal int WriteEntry(StepGeometryWriter writer)
    {
        string orientation = string.Empty;
        if (this.IsForward)
        {
            orientation = StringTable.GetString(-1373325654);
        }
        else
        {
            orientation = StringTable.GetString(-1373326399);
        }
        string line = string.Empty;
        // This entry's line is started before the target is written, yet it is emitted only after
        // the target's record so that it can reference the target.
        int result = writer.WriteEntityLine(StringTable.GetString(-1373324588),
                        ref line);
        int targetRecord = this.Target.WriteRecord(writer);
        // Offset and scale are formatted with the invariant culture, so the decimal separator does
        // not change with the machine's locale.
        string body = string.Format(StringTable.GetString(-1373324626),
                                    targetRecord,
                                    this.Offset.ToString(StringTable.GetString(-1373337001),
                                                      System.Globalization.CultureInfo.InvariantCulture
                                                          .NumberFormat),
                                    this.Scale.ToString(StringTable.GetString(-1373337001),
                                                      System.Globalization.CultureInfo.InvariantCulture
                                                          .NumberFormat),
                                    orientation);
        line = line + body;
        writer.GetWriter()
            .WriteLine(line);
        return result;
    }
}
/// <summary>
/// Pairs a text label with a 3D position, storing both arguments as given with no validation.
/// </summary>
internal sealed class PointLabel
{
    public string Label;
    public devDept.Geometry.Point3D Position;
    public PointLabel(string label, devDept.Geometry.Point3D position)
    {
        this.Label = label;
        this.Position = position;
    }
}
