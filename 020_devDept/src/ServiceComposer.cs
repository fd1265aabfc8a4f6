/*
 * Wires a set of numeric services together and runs one windowed deflation step on a matrix H
 * stored column-major in a flat array. Both constructors fill the fifteen private fields, and only
 * the constructors assign them; the parameterless one builds the whole dependency graph itself.
 * ReduceBlock first answers a workspace-size query. It then copies the trailing window of H into
 * T, runs a window solver on T and V, tests the spike for negligible entries, sorts what survives
 * and writes estimates into sr and si. When anything deflated, it folds the window back into H and
 * applies V to the rows above, the columns to the right and Z.
 */
using System;

internal sealed class ServiceComposer
{
	private ConstantTable constants;
	private CostEstimator costEstimator;
	private VectorCopier vectorCopier;
	private SchurDriver schurDriver;
	private ArrayAllocator arrayAllocator;
	private Scaler scaler;
	private Evaluator evaluator;
	private SweepRunner sweepRunner;
	private UpdateStep updateStep;
	private HessenbergSolver hessenbergSolver;
	private BandKernel bandKernel;
	private Stepper stepper;
	private StateSnapshot stateSnapshot;
	private BackTransformer backTransformer;
	private SchurReorderer schurReorderer;

	public ServiceComposer(ConstantTable constants, CostEstimator costEstimator, VectorCopier vectorCopier, SchurDriver schurDriver,
		ArrayAllocator arrayAllocator, Scaler scaler, Evaluator evaluator, SweepRunner sweepRunner, UpdateStep updateStep,
		HessenbergSolver hessenbergSolver, BandKernel bandKernel, Stepper stepper, StateSnapshot stateSnapshot,
		BackTransformer backTransformer, SchurReorderer schurReorderer)
	{
		this.constants = constants;
		this.costEstimator = costEstimator;
		this.vectorCopier = vectorCopier;
		this.schurDriver = schurDriver;
		this.arrayAllocator = arrayAllocator;
		this.scaler = scaler;
		this.evaluator = evaluator;
		this.sweepRunner = sweepRunner;
		this.updateStep = updateStep;
		this.hessenbergSolver = hessenbergSolver;
		this.bandKernel = bandKernel;
		this.stepper = stepper;
		this.stateSnapshot = stateSnapshot;
		this.backTransformer = backTransformer;
		this.schurReorderer = schurReorderer;
	}

	/// <summary>
	/// Builds the graph bottom-up, each object after those it takes. One comparer, prefixHelper and
	/// cache instance are shared by many services, and EigenSolver and SmallBlockSolver exist only
	/// to be handed to HessenbergSolver.
	/// </summary>
	public ServiceComposer()
	{
		LetterComparer comparer = new LetterComparer();
		CacheHolder cache = new CacheHolder();
		ConfigBag configBag = new ConfigBag();
		OptionSet optionSet = new OptionSet();
		VectorCopier copier = new VectorCopier();
		ColumnGraph columnGraph = new ColumnGraph();
		PrefixHelper prefixHelper = new PrefixHelper();
		BandMatrix bandMatrix = new BandMatrix();
		ConvergenceTracker tracker = new ConvergenceTracker();
		Matrix2 matrix = new Matrix2();
		Scaler scalerService = new Scaler();
		Config config = new Config();
		IntBuffer intBuffer = new IntBuffer();
		Permutation permutation = new Permutation();
		StridedSwapper swapper = new StridedSwapper();
		BandSolver3 bandSolver = new BandSolver3();
		ParallelPlan parallelPlan = new ParallelPlan(cache);
		SeriesExpander seriesExpander = new SeriesExpander(cache);
		CopyPolicy copyPolicy = new CopyPolicy(cache);
		ComputeOptions computeOptions = new ComputeOptions(cache, parallelPlan, seriesExpander, copyPolicy);
		ConstantTable constantTable = new ConstantTable(comparer, computeOptions);
		CostEstimator estimator = new CostEstimator(configBag, optionSet);
		BlockTransform blockTransform = new BlockTransform(comparer, prefixHelper);
		IndexMap indexMap = new IndexMap(prefixHelper);
		BandKernel kernel = new BandKernel(blockTransform, indexMap, comparer);
		Stepper stepperService = new Stepper(constantTable, bandMatrix, tracker, matrix);
		ExecutionPlan executionPlan = new ExecutionPlan(kernel, stepperService, prefixHelper);
		ArrayAllocator allocator = new ArrayAllocator(comparer, prefixHelper);
		Evaluator evaluatorService = new Evaluator(comparer);
		ProgressSink progress = new ProgressSink(comparer, prefixHelper);
		TriangularBandOperations triangularOperations = new TriangularBandOperations(comparer, prefixHelper);
		WorkSet workSet = new WorkSet(columnGraph, copier, allocator, blockTransform, evaluatorService, stepperService, matrix, progress, triangularOperations);
		CoreFactorizer factorizer = new CoreFactorizer(comparer, copier, allocator, progress);
		SchurDriver driver = new SchurDriver(columnGraph, executionPlan, allocator, workSet, factorizer, progress, prefixHelper, estimator);
		UpdateStep step = new UpdateStep(constantTable, bandMatrix);
		SweepRunner sweep = new SweepRunner(constantTable, copier, scalerService, step, stepperService, config);
		StateSnapshot snapshot = new StateSnapshot(comparer);
		BlockRunner blockRunner = new BlockRunner(blockTransform, triangularOperations, comparer);
		SequentialExecutor sequentialExecutor = new SequentialExecutor(kernel, matrix, prefixHelper);
		BackTransformer transformer = new BackTransformer(new LowerTriangularSolver(factorizer, blockRunner, sequentialExecutor, prefixHelper, estimator), prefixHelper, estimator);
		StatusSink statusSink = new StatusSink(intBuffer, comparer);
		Pipeline pipeline = new Pipeline(comparer, blockTransform, indexMap);
		CoordinateMap coordinateMap = new CoordinateMap(constantTable);
		Dispatcher dispatcher = new Dispatcher(permutation, constantTable, copier, swapper);
		Kernel2 kernel2 = new Kernel2(constantTable, statusSink, evaluatorService, step, stepperService, pipeline, coordinateMap, dispatcher, config);
		SchurReorderer reorderer = new SchurReorderer(comparer, kernel2, prefixHelper);
		EigenSolver eigenSolver = new EigenSolver(constantTable, copier, driver, allocator, scalerService, evaluatorService, sweep, step, kernel, stepperService, snapshot, transformer, reorderer);
		SmallBlockSolver smallBlockSolver = new SmallBlockSolver(constantTable, allocator, scalerService, evaluatorService, bandSolver, stepperService, snapshot, progress);
		HessenbergSolver solver = new HessenbergSolver(estimator, evaluatorService, sweep, step, eigenSolver, smallBlockSolver);

		constants = constantTable;
		costEstimator = estimator;
		vectorCopier = copier;
		schurDriver = driver;
		arrayAllocator = allocator;
		scaler = scalerService;
		evaluator = evaluatorService;
		sweepRunner = sweep;
		updateStep = step;
		hessenbergSolver = solver;
		bandKernel = kernel;
		stepper = stepperService;
		stateSnapshot = snapshot;
		backTransformer = transformer;
		schurReorderer = reorderer;
	}

	/// <summary>
	/// Matrices are flat column-major arrays addressed by 1-based row and column plus an offset and
	/// a leading dimension; on return work[workOffset] holds the optimal workspace size.
	/// </summary>
	public void ReduceBlock(bool wantT, bool wantZ, int n, int kTop, int kBot, int windowSize,
		ref double[] h, int hOffset, int ldh, int iLoZ, int iHiZ, ref double[] z, int zOffset, int ldz,
		ref int ns, ref int nd, ref double[] sr, int srOffset, ref double[] si, int siOffset,
		ref double[] v, int vOffset, int ldv, int nh, ref double[] t, int tOffset, int ldt,
		int nv, ref double[] wv, int wvOffset, int ldwv, ref double[] work, int workOffset, int lWork)
	{
		// Each shift maps a 1-based (row, column) pair to a flat index: h[r + c*ldh + hShift] is
		// hOffset + (r-1) + (c-1)*ldh, so ldh = 5, row 2, column 3 gives hOffset + 11.
		int hShift = -1 - ldh + hOffset;
		int zShift = -1 - ldz + zOffset;
		int srShift = -1 + srOffset;
		int siShift = -1 + siOffset;
		int vShift = -1 - ldv + vOffset;
		int tShift = -1 - ldt + tOffset;
		int workShift = -1 + workOffset;

		int info = 0;
		int infqr = 0;
		int iFst = 0;
		int i;
		int kRow, kCol, kLength;
		double aa, bb, cc, dd;
		double cs = 0d;
		double sn = 0d;
		double beta;
		double tau = 0d;
		double foo;

		int jw = Math.Min(windowSize, kBot - kTop + 1);
		int lwkOpt;
		if (jw <= 2)
		{
			lwkOpt = 1;
		}
		else
		{
			// Passing -1 as the length asks each helper for its workspace need, which it writes
			// into work[workOffset].
			schurDriver.Reduce(jw, 1, jw - 1, ref t, tOffset, ldt, ref work, workOffset, ref work, workOffset, -1, ref info);
			int lwk1 = Convert.ToInt32(Math.Truncate(work[1 + workShift]));
			backTransformer.FormQ(jw, 1, jw - 1, ref t, tOffset, ldt, work, workOffset, ref work, workOffset, -1, ref info);
			int lwk2 = Convert.ToInt32(Math.Truncate(work[1 + workShift]));
			hessenbergSolver.Solve(true, true, jw, 1, jw, ref t, tOffset, ldt, ref sr, srOffset, ref si, siOffset, 1, jw, ref v, vOffset, ldv, ref work, workOffset, -1, ref infqr);
			int lwk3 = Convert.ToInt32(Math.Truncate(work[1 + workShift]));
			// Room for jw reflector scalars ahead of the larger of the first two needs, or the
			// solver's need if bigger: jw = 10, lwk1 = 30, lwk2 = 20, lwk3 = 25 gives max(40, 25)
			// = 40.
			lwkOpt = Math.Max(jw + Math.Max(lwk1, lwk2), lwk3);
		}

		// A size query returns before ns, nd or H are touched.
		if (lWork == -1)
		{
			work[1 + workShift] = Convert.ToDouble(lwkOpt);
			return;
		}

		ns = 0;
		nd = 0;
		if (kTop > kBot)
			return;
		if (windowSize < 1)
			return;

		double safeMin = constants.GetValue(StringTable.GetString(-1373334736));
		double safeMax = 1d / safeMin;
		scaler.Adjust(ref safeMin, ref safeMax);
		double ulp = constants.GetValue(StringTable.GetString(-1373334753));
		// smallNum scales the safe minimum by n/ulp and serves as the absolute floor in every
		// negligibility test below.
		double smallNum = safeMin * (Convert.ToDouble(n) / ulp);

		jw = Math.Min(windowSize, kBot - kTop + 1);
		int kwTop = kBot - jw + 1;
		// kwTop is the first row of the window. s couples the window to the row above and is 0
		// when the window starts at kTop, so every converged block then passes the deflation test.
		double s = kwTop == kTop ? 0d : h[kwTop + (kwTop - 1) * ldh + hShift];

		// A one-row window gives its diagonal entry as a real estimate. It deflates, and the
		// coupling entry is cleared, when |s| is under the floor relative to that entry.
		if (kBot == kwTop)
		{
			sr[kwTop + srShift] = h[kwTop + kwTop * ldh + hShift];
			si[kwTop + siShift] = 0d;
			ns = 1;
			nd = 0;
			if (Math.Abs(s) <= Math.Max(smallNum, ulp * Math.Abs(h[kwTop + kwTop * ldh + hShift])))
			{
				ns = 0;
				nd = 1;
				if (kwTop > kTop)
					h[kwTop + (kwTop - 1) * ldh + hShift] = 0d;
			}
			return;
		}

		evaluator.CopyMatrix(StringTable.GetString(-1373335983), jw, jw, h, kwTop + kwTop * ldh + hShift, ldh, ref t, tOffset, ldt);
		// Stepping by ldh + 1 and ldt + 1 walks down a diagonal, so this copies the subdiagonal of
		// the window.
		vectorCopier.CopyStrided(jw - 1, h, kwTop + 1 + kwTop * ldh + hShift, ldh + 1, ref t, 2 + ldt + tShift, ldt + 1);
		stateSnapshot.SetMatrix(StringTable.GetString(-1373336046), jw, jw, 0d, 1d, ref v, vOffset, ldv);

		// Windows above nMin rows go to the Hessenberg solver and smaller ones to the sweep
		// runner. Later loops treat rows 1 to infqr as unconverged and start at infqr + 1.
		int nMin = costEstimator.Estimate(12, StringTable.GetString(-1373334386), StringTable.GetString(-1373334397), jw, 1, jw, lWork);
		if (jw > nMin)
			hessenbergSolver.Solve(true, true, jw, 1, jw, ref t, tOffset, ldt, ref sr, kwTop + srShift, ref si, kwTop + siShift, 1, jw, ref v, vOffset, ldv, ref work, workOffset, lWork, ref infqr);
		else
			sweepRunner.Run(true, true, jw, 1, jw, ref t, tOffset, ldt, ref sr, kwTop + srShift, ref si, kwTop + siShift, 1, jw, ref v, vOffset, ldv, ref infqr);

		// Leaves only the diagonal and first subdiagonal of T. For jw = 5 this clears t(3,1),
		// t(4,1), t(4,2), t(5,2) and t(5,3).
		for (int j = 1; j <= jw - 3; j++)
		{
			t[j + 2 + j * ldt + tShift] = 0d;
			t[j + 3 + j * ldt + tShift] = 0d;
		}
		if (jw > 2)
			t[jw + (jw - 2) * ldt + tShift] = 0d;

		// Deflation check on the spike, from the bottom of the window upwards.
		ns = jw;
		// The spike is s times V's first row. The bottom block (ending at row ns) is dropped from
		// ns when its spike entries are negligible. Otherwise ReorderBlocks moves it up to iLst
		// and iLst advances past it, so the loop ends once every block from infqr + 1 to ns is
		// deflated or moved.
		int iLst = infqr + 1;
		while (iLst <= ns)
		{
			bool bulge = ns != 1 && t[ns + (ns - 1) * ldt + tShift] != 0d;
			if (!bulge)
			{
				foo = Math.Abs(t[ns + ns * ldt + tShift]);
				if (foo == 0d)
					foo = Math.Abs(s);
				if (Math.Abs(s * v[1 + ns * ldv + vShift]) <= Math.Max(smallNum, ulp * foo))
				{
					ns--;
				}
				else
				{
					iFst = ns;
					schurReorderer.ReorderBlocks(StringTable.GetString(-1373335572), jw, ref t, tOffset, ldt, ref v, vOffset, ldv, ref iFst, ref iLst, ref work, workOffset, ref info);
					iLst++;
				}
			}
			else
			{
				// A 2-by-2 block is scaled by |t(ns,ns)| plus the geometric mean of its
				// off-diagonal magnitudes, and both of its spike entries must be negligible.
				foo = Math.Abs(t[ns + ns * ldt + tShift])
					+ Math.Sqrt(Math.Abs(t[ns + (ns - 1) * ldt + tShift])) * Math.Sqrt(Math.Abs(t[ns - 1 + ns * ldt + tShift]));
				if (foo == 0d)
					foo = Math.Abs(s);
				if (Math.Max(Math.Abs(s * v[1 + ns * ldv + vShift]), Math.Abs(s * v[1 + (ns - 1) * ldv + vShift])) <= Math.Max(smallNum, ulp * foo))
				{
					ns -= 2;
				}
				else
				{
					iFst = ns;
					schurReorderer.ReorderBlocks(StringTable.GetString(-1373335572), jw, ref t, tOffset, ldt, ref v, vOffset, ldv, ref iFst, ref iLst, ref work, workOffset, ref info);
					iLst += 2;
				}
			}
		}

		// With nothing left undeflated, s is cleared, which forces the write-back below.
		if (ns == 0)
			s = 0d;

		// Sort the diagonal blocks of T by decreasing magnitude of the eigenvalues.
		if (ns < jw)
		{
			// Each pass runs up to kEnd, which is one row before where the previous pass's i
			// ended, so the sorted tail shrinks out of later passes.
			bool sorted = false;
			i = ns + 1;
			while (!sorted)
			{
				sorted = true;
				int kEnd = i - 1;
				i = infqr + 1;
				int k;
				// k is the row after the block at i: i + 1 for a 1-by-1 block (last row or zero
				// subdiagonal), i + 2 for a 2-by-2 block.
				if (i == ns)
					k = i + 1;
				else if (t[i + 1 + i * ldt + tShift] == 0d)
					k = i + 1;
				else
					k = i + 2;

				while (k <= kEnd)
				{
					double evI, evK;
					if (k == i + 1)
						evI = Math.Abs(t[i + i * ldt + tShift]);
					else
						evI = Math.Abs(t[i + i * ldt + tShift])
							+ Math.Sqrt(Math.Abs(t[i + 1 + i * ldt + tShift])) * Math.Sqrt(Math.Abs(t[i + (i + 1) * ldt + tShift]));

					if (k == kEnd)
						evK = Math.Abs(t[k + k * ldt + tShift]);
					else if (t[k + 1 + k * ldt + tShift] == 0d)
						evK = Math.Abs(t[k + k * ldt + tShift]);
					else
						evK = Math.Abs(t[k + k * ldt + tShift])
							+ Math.Sqrt(Math.Abs(t[k + 1 + k * ldt + tShift])) * Math.Sqrt(Math.Abs(t[k + (k + 1) * ldt + tShift]));

					if (evI >= evK)
					{
						i = k;
					}
					else
					{
						sorted = false;
						iFst = i;
						iLst = k;
						schurReorderer.ReorderBlocks(StringTable.GetString(-1373335572), jw, ref t, tOffset, ldt, ref v, vOffset, ldv, ref iFst, ref iLst, ref work, workOffset, ref info);
						// After a failed swap (info != 0), i moves on to k so the pass still
						// advances.
						i = info == 0 ? iLst : k;
					}

					if (i == kEnd)
						k = i + 1;
					else if (t[i + 1 + i * ldt + tShift] == 0d)
						k = i + 1;
					else
						k = i + 2;
				}
			}
		}

		// Restore the shift / eigenvalue arrays.
		i = jw;
		// Window row i maps to global slot kwTop + i - 1. A 1-by-1 block gives a real value, and a
		// 2-by-2 block is passed to Standardize, which writes the pair for rows i - 1 and i.
		while (i >= infqr + 1)
		{
			if (i == infqr + 1 || t[i + (i - 1) * ldt + tShift] == 0d)
			{
				sr[kwTop + i - 1 + srShift] = t[i + i * ldt + tShift];
				si[kwTop + i - 1 + siShift] = 0d;
				i--;
			}
			else
			{
				aa = t[i - 1 + (i - 1) * ldt + tShift];
				cc = t[i + (i - 1) * ldt + tShift];
				bb = t[i - 1 + i * ldt + tShift];
				dd = t[i + i * ldt + tShift];
				updateStep.Standardize(ref aa, ref bb, ref cc, ref dd,
					ref sr[kwTop + i - 2 + srShift], ref si[kwTop + i - 2 + siShift],
					ref sr[kwTop + i - 1 + srShift], ref si[kwTop + i - 1 + siShift], ref cs, ref sn);
				i -= 2;
			}
		}

		// Write-back runs only if something deflated or s is zero; otherwise H and Z keep their
		// values.
		if (ns < jw || s == 0d)
		{
			if (ns > 1 && s != 0d)
			{
				// Reflect the spike back into lower triangular form.
				vectorCopier.CopyStrided(ns, v, vOffset, ldv, ref work, workOffset, 1);
				beta = work[1 + workShift];
				stepper.GenerateReflector(ns, ref beta, ref work, 2 + workShift, 1, ref tau);
				work[1 + workShift] = 1d;
				// The reflector is applied to an ns-by-jw and an ns-by-ns block of T and a
				// jw-by-ns block of V, with work past jw as scratch. Reduce then reworks rows 1 to
				// ns, keeping its scalars in the first jw slots of work.
				stateSnapshot.SetMatrix(StringTable.GetString(-1373335991), jw - 2, jw - 2, 0d, 0d, ref t, 3 + ldt + tShift, ldt);
				bandKernel.ApplyScaledUpdate(StringTable.GetString(-1373335991), ns, jw, work, workOffset, 1, tau, ref t, tOffset, ldt, ref work, jw + 1 + workShift);
				bandKernel.ApplyScaledUpdate(StringTable.GetString(-1373335620), ns, ns, work, workOffset, 1, tau, ref t, tOffset, ldt, ref work, jw + 1 + workShift);
				bandKernel.ApplyScaledUpdate(StringTable.GetString(-1373335620), jw, ns, work, workOffset, 1, tau, ref v, vOffset, ldv, ref work, jw + 1 + workShift);
				schurDriver.Reduce(jw, 1, ns, ref t, tOffset, ldt, ref work, workOffset, ref work, jw + 1 + workShift, lWork - jw, ref info);
			}

			// The new coupling entry is s times V's top-left element.
			if (kwTop > 1)
				h[kwTop + (kwTop - 1) * ldh + hShift] = s * v[1 + ldv + vShift];
			evaluator.CopyMatrix(StringTable.GetString(-1373335983), jw, jw, t, tOffset, ldt, ref h, kwTop + kwTop * ldh + hShift, ldh);
			vectorCopier.CopyStrided(jw - 1, t, 2 + ldt + tShift, ldt + 1, ref h, kwTop + 1 + kwTop * ldh + hShift, ldh + 1);

			if (ns > 1 && s != 0d)
			{
				// FormQ builds the transform from those scalars, and V becomes V times it, formed
				// in wv so the product does not overwrite its own input.
				backTransformer.FormQ(jw, 1, ns, ref t, tOffset, ldt, work, workOffset, ref work, jw + 1 + workShift, lWork - jw, ref info);
				arrayAllocator.Multiply(StringTable.GetString(-1373335999), StringTable.GetString(-1373335999), jw, ns, ns, 1d, v, vOffset, ldv, t, tOffset, ldt, 0d, ref wv, wvOffset, ldwv);
				evaluator.CopyMatrix(StringTable.GetString(-1373336046), jw, ns, wv, wvOffset, ldwv, ref v, vOffset, ldv);
			}

			// Update the rows above the window.
			int lTop = wantT ? 1 : kTop;
			// Rows are updated in strips of nv via wv. With lTop = 1, kwTop = 11 and nv = 4 the
			// strips are rows 1-4, 5-8 and 9-10.
			for (kRow = lTop; nv >= 0 ? kRow <= kwTop - 1 : kRow >= kwTop - 1; kRow += nv)
			{
				kLength = Math.Min(nv, kwTop - kRow);
				arrayAllocator.Multiply(StringTable.GetString(-1373335999), StringTable.GetString(-1373335999), kLength, jw, jw, 1d, h, kRow + kwTop * ldh + hShift, ldh, v, vOffset, ldv, 0d, ref wv, wvOffset, ldwv);
				evaluator.CopyMatrix(StringTable.GetString(-1373336046), kLength, jw, wv, wvOffset, ldwv, ref h, kRow + kwTop * ldh + hShift, ldh);
			}

			// Update the columns right of the window.
			if (wantT)
			{
				// T serves as scratch here, since its contents are already back in H.
				for (kCol = kBot + 1; nh >= 0 ? kCol <= n : kCol >= n; kCol += nh)
				{
					kLength = Math.Min(nh, n - kCol + 1);
					arrayAllocator.Multiply(StringTable.GetString(-1373335771), StringTable.GetString(-1373335999), jw, kLength, jw, 1d, v, vOffset, ldv, h, kwTop + kCol * ldh + hShift, ldh, 0d, ref t, tOffset, ldt);
					evaluator.CopyMatrix(StringTable.GetString(-1373336046), jw, kLength, t, tOffset, ldt, ref h, kwTop + kCol * ldh + hShift, ldh);
				}
			}

			// Accumulate the orthogonal transformations.
			if (wantZ)
			{
				for (kRow = iLoZ; nv >= 0 ? kRow <= iHiZ : kRow >= iHiZ; kRow += nv)
				{
					kLength = Math.Min(nv, iHiZ - kRow + 1);
					arrayAllocator.Multiply(StringTable.GetString(-1373335999), StringTable.GetString(-1373335999), kLength, jw, jw, 1d, z, kRow + kwTop * ldz + zShift, ldz, v, vOffset, ldv, 0d, ref wv, wvOffset, ldwv);
					evaluator.CopyMatrix(StringTable.GetString(-1373336046), kLength, jw, wv, wvOffset, ldwv, ref z, kRow + kwTop * ldz + zShift, ldz);
				}
			}
		}

		// nd is the number of deflated rows, jw - ns, and ns then drops the infqr unconverged
		// rows.
		nd = jw - ns;
		ns = ns - infqr;
		work[1 + workShift] = Convert.ToDouble(lwkOpt);
	}
}
