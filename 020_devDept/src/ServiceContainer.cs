/// <summary>
/// Holds a set of solver services and runs one banded decomposition with them. The default
/// constructor wires the whole object graph, sharing one comparer, one prefix helper, one estimator
/// and one cache across many parts, and keeps only eleven of those objects. The other constructor
/// takes those eleven ready-made. ComputeDecomposition validates its arguments, reports the work
/// size it needs and optionally rescales the input. It then reduces the input to tridiagonal form,
/// computes either values only or a full decomposition, and undoes the scaling at the end.
/// </summary>
internal sealed class ServiceContainer
{
	private LetterComparer letterComparer;

	private CostEstimator costEstimator;

	private ConstantTable constants;

	private KernelEvaluator kernelEvaluator;

	private BandSolver bandSolver;

	private ModelSolverPipeline pipeline;

	private Matrix2 matrix;

	private IterationState iterationState;

	private ProjectionEngine projection;

	private WorkspaceBuffer workspace;

	private PrefixHelper prefixHelper;

	public ServiceContainer(LetterComparer memB, CostEstimator memZ, ConstantTable memD, KernelEvaluator memM, BandSolver memV, ModelSolverPipeline memEV, Matrix2 memMD, IterationState memBndOper, ProjectionEngine memMaxPln, WorkspaceBuffer memInt, PrefixHelper memSM)
	{
		letterComparer = memB;
		costEstimator = memZ;
		constants = memD;
		kernelEvaluator = memM;
		bandSolver = memV;
		pipeline = memEV;
		matrix = memMD;
		iterationState = memBndOper;
		projection = memMaxPln;
		workspace = memInt;
		prefixHelper = memSM;
	}

	public ServiceContainer()
	{
		// Objects are built in dependency order, each one from objects created above it.
		LetterComparer comparer = new LetterComparer();
		ConfigBag config = new ConfigBag();
		OptionSet optionSet = new OptionSet();
		CacheHolder cache = new CacheHolder();
		IntBuffer intBuffer = new IntBuffer();
		PrefixHelper prefix = new PrefixHelper();
		VectorCopier vectorCopier = new VectorCopier();
		Matrix2 matrixOps = new Matrix2();
		BandMatrix bandMatrix = new BandMatrix();
		OrderingMap ordering = new OrderingMap();
		EventLog eventLog = new EventLog();
		StridedSwapper swapper = new StridedSwapper();
		ColumnGraph columnGraph = new ColumnGraph();
		ConvergenceTracker convergence = new ConvergenceTracker();
		SymbolTable symbols = new SymbolTable();
		CostEstimator estimator = new CostEstimator(config, optionSet);
		ParallelPlan parallelPlan = new ParallelPlan(cache);
		SeriesExpander expander = new SeriesExpander(cache);
		CopyPolicy copyPolicy = new CopyPolicy(cache);
		ComputeOptions computeOptions = new ComputeOptions(cache, parallelPlan, expander, copyPolicy);
		ConstantTable constantTable = new ConstantTable(comparer, computeOptions);
		KernelEvaluator kernel = new KernelEvaluator(intBuffer, comparer);
		BandSolver solver = new BandSolver(comparer, constantTable, prefix);
		ArrayAllocator allocator = new ArrayAllocator(comparer, prefix);
		ProgressSink progress = new ProgressSink(comparer, prefix);
		CoreFactorizer factorizer = new CoreFactorizer(comparer, vectorCopier, allocator, progress);
		BlockTransform blockTransform = new BlockTransform(comparer, prefix);
		TriangularBandOperations triangularOps = new TriangularBandOperations(comparer, prefix);
		BlockRunner blockRunner = new BlockRunner(blockTransform, triangularOps, comparer);
		IndexMap indexMap = new IndexMap(prefix);
		BandKernel bandKernel = new BandKernel(blockTransform, indexMap, comparer);
		ParallelExecutor parallelExecutor = new ParallelExecutor(bandKernel, matrixOps, prefix);
		UpperTriangularSolver upperSolver = new UpperTriangularSolver(factorizer, blockRunner, parallelExecutor, prefix, estimator);
		SequentialExecutor sequentialExecutor = new SequentialExecutor(bandKernel, matrixOps, prefix);
		LowerTriangularSolver lowerSolver = new LowerTriangularSolver(factorizer, blockRunner, sequentialExecutor, prefix, estimator);
		ModelSolverPipeline solverPipeline = new ModelSolverPipeline(comparer, estimator, upperSolver, lowerSolver, prefix);
		StepController stepController = new StepController(comparer, intBuffer);
		CoordinateMap coordinateMap = new CoordinateMap(constantTable);
		StateSnapshot snapshot = new StateSnapshot(comparer);
		LimitChecker limitChecker = new LimitChecker(comparer, prefix);
		BoundsChecker boundsChecker = new BoundsChecker(comparer, prefix);
		IterationState state = new IterationState(comparer, constantTable, stepController, bandMatrix, ordering, eventLog, coordinateMap, solver, snapshot, limitChecker, boundsChecker, swapper, prefix);
		ProjectionEngine projectionEngine = new ProjectionEngine(constantTable, stepController, bandMatrix, ordering, solver, boundsChecker, prefix);
		Stepper stepper = new Stepper(constantTable, bandMatrix, convergence, matrixOps);
		DebugTrace debugTrace = new DebugTrace(comparer, prefix);
		BandSolver2 secondSolver = new BandSolver2(columnGraph, blockTransform, stepper, matrixOps, debugTrace, comparer, symbols);
		ValidationGate validationGate = new ValidationGate(comparer, prefix);
		OrderingGuard orderingGuard = new OrderingGuard(comparer, prefix);
		ResultBuilder resultBuilder = new ResultBuilder(columnGraph, stepper, debugTrace, orderingGuard, prefix, comparer, symbols);
		WorkspaceBuffer workspaceBuffer = new WorkspaceBuffer(secondSolver, validationGate, resultBuilder, prefix, comparer, estimator);
		// Only these eleven references are stored in fields.
		letterComparer = comparer;
		costEstimator = estimator;
		constants = constantTable;
		kernelEvaluator = kernel;
		bandSolver = solver;
		pipeline = solverPipeline;
		matrix = matrixOps;
		iterationState = state;
		projection = projectionEngine;
		workspace = workspaceBuffer;
		prefixHelper = prefix;
	}

	public void ComputeDecomposition(string uvKnotsCalcMeth, string uBsplineCurvature, int degree, ref double[] pnts, int dim, int pntsCnt, ref double[] knots, int knotsCnt, ref double[] work, int workLen, int externFlg, ref int retCode)
	{
		int scaleOrder = 0;
		int firstIndex = 0;
		int secondIndex = 0;
		int thirdIndex = 0;
		int scaled = 0;
		int remaining = 0;
		int workSize = 0;
		int estimate = 0;
		int info = 0;
		double norm = 0.0;
		double precision = 0.0;
		double upperBound = 0.0;
		double lowerBound = 0.0;
		double scaleFactor = 0.0;
		double ratio = 0.0;
		// The offsets turn 1-based positions into array indices: the first work entry is
		// work[workLen], the first knots entry is knots[knotsCnt] and the first pnts entry is
		// pnts[dim].
		int pntsOffset = -1 - pntsCnt + dim;
		int knotsOffset = -1 + knotsCnt;
		int workOffset = -1 + workLen;
		// Only the first character of each option string is compared; an empty string throws
		// ArgumentOutOfRangeException here.
		uvKnotsCalcMeth = uvKnotsCalcMeth.Substring(0, 1);
		uBsplineCurvature = uBsplineCurvature.Substring(0, 1);
		bool flagMethod = letterComparer.AreLettersEqual(uvKnotsCalcMeth, StringTable.GetString(-1373335572));
		bool flagCurvature = letterComparer.AreLettersEqual(uBsplineCurvature, StringTable.GetString(-1373335991));
		// An externFlg of -1 asks only for the work size, which skips the length check and the
		// computation.
		bool queryOnly = externFlg == -1;
		retCode = 0;
		// The checks run in order, and the first failure sets retCode: -1 for a bad method letter,
		// -2 for a bad curvature letter, -3 for a negative degree, -5 for too few points.
		if (!flagMethod && !letterComparer.AreLettersEqual(uvKnotsCalcMeth, StringTable.GetString(-1373335999))) {
			retCode = -1;
		} else if (!flagCurvature && !letterComparer.AreLettersEqual(uBsplineCurvature, StringTable.GetString(-1373335983))) {
			retCode = -2;
		} else if (degree < 0) {
			retCode = -3;
		} else if (pntsCnt < System.Math.Max(1, degree)) {
			retCode = -5;
		}
		if (retCode == 0) {
			estimate = costEstimator.Estimate(1, StringTable.GetString(-1373333897), uBsplineCurvature, degree, -1, -1, -1);
			// The needed size is (estimate + 2) × degree, and at least 1. An estimate of 32 with
			// degree 10 gives 340, which is stored in the first work entry.
			workSize = System.Math.Max(1, (estimate + 2) * degree);
			work[1 + workOffset] = workSize;
			// The supplied length must be at least 3 × degree − 1, and at least 1; degree 10 needs
			// 29, and anything shorter sets retCode to -8.
			if (externFlg < System.Math.Max(1, 3 * degree - 1) && !queryOnly) {
				retCode = -8;
			}
		}
		if (retCode != 0) {
			// Errors are reported with the positive code, so -5 is passed as 5.
			prefixHelper.Truncate(StringTable.GetString(-1373333912), -retCode);
			return;
		}
		if (queryOnly) {
			return;
		}
		if (degree == 0) {
			return;
		}
		// Degree 1 needs no reduction: the single pnts value is copied as the result, the work
		// entry is set to 2, and with the method flag the pnts entry becomes 1.0.
		if (degree == 1) {
			knots[1 + knotsOffset] = pnts[1 + pntsCnt + pntsOffset];
			work[1 + workOffset] = 2.0;
			if (flagMethod) {
				pnts[1 + pntsCnt + pntsOffset] = 1.0;
			}
			return;
		}
		double safeMinimum = constants.GetMachineParameter(StringTable.GetString(-1373335599));
		precision = constants.GetMachineParameter(StringTable.GetString(-1373335036));
		ratio = safeMinimum / precision;
		double inverseRatio = 1.0 / ratio;
		// An input whose max norm lies outside [sqrt(ratio), sqrt(1/ratio)] is scaled onto the
		// nearer bound; a zero norm is left unscaled.
		lowerBound = System.Math.Sqrt(ratio);
		upperBound = System.Math.Sqrt(inverseRatio);
		norm = kernelEvaluator.MaxNorm(StringTable.GetString(-1373336054), uBsplineCurvature, degree, pnts, dim, pntsCnt, ref work, workLen);
		scaled = 0;
		if (norm > 0.0 && norm < lowerBound) {
			scaled = 1;
			scaleFactor = lowerBound / norm;
		} else if (norm > upperBound) {
			scaled = 1;
			scaleFactor = upperBound / norm;
		}
		if (scaled == 1) {
			bandSolver.Scale(uBsplineCurvature, 0, 0, 1.0, scaleFactor, degree, degree, ref pnts, dim, pntsCnt, ref retCode);
		}
		// The work array holds an area of degree entries at 1, a second area at 1 + degree, and
		// the rest from 1 + 2 × degree. With degree 10 these start at 1, 11 and 21, and remaining
		// is externFlg − 20.
		firstIndex = 1;
		secondIndex = firstIndex + degree;
		thirdIndex = secondIndex + degree;
		remaining = externFlg - thirdIndex + 1;
		workspace.ReduceToTridiagonal(uBsplineCurvature, degree, ref pnts, dim, pntsCnt, ref knots, knotsCnt, ref work, firstIndex + workOffset, ref work, secondIndex + workOffset, ref work, thirdIndex + workOffset, remaining, ref info);
		// Without the method flag, only ComputeEigenvalues runs on the tridiagonal data. With it,
		// a band matrix is built from the second and third areas, and the decomposition also
		// receives pnts.
		if (!flagMethod) {
			projection.ComputeEigenvalues(degree, ref knots, knotsCnt, ref work, firstIndex + workOffset, ref retCode);
		} else {
			pipeline.ComputeBandMatrix(uBsplineCurvature, degree, ref pnts, dim, pntsCnt, work, secondIndex + workOffset, ref work, thirdIndex + workOffset, remaining, ref info);
			iterationState.DecomposeTridiagonal(uvKnotsCalcMeth, degree, ref knots, knotsCnt, ref work, firstIndex + workOffset, ref pnts, dim, pntsCnt, ref work, secondIndex + workOffset, ref retCode);
		}
		if (scaled == 1) {
			if (retCode == 0) {
				// On failure only the first retCode − 1 entries are rescaled; on success all
				// degree entries are rescaled.
				scaleOrder = degree;
			} else {
				scaleOrder = retCode - 1;
			}
			matrix.Scale(scaleOrder, 1.0 / scaleFactor, ref knots, knotsCnt, 1);
		}
		// The first work entry is also the start of the first area, so the size is written again
		// after the computation has used that entry.
		work[1 + workOffset] = workSize;
	}
}
