/*
 * Runs a deflation check on the trailing window, rows and columns kwTop to kBot, of a Hessenberg
 * matrix H. ComputeBlock copies the window into T and lets sweepRunner bring it to
 * quasi-triangular form while V collects the transforms. It then tests each diagonal block against
 * the spike scaled by V's first row, which counts deflated (nd) and undeflated (ns) eigenvalues,
 * and it writes the window's eigenvalues to sr and si. When something deflated or the spike is
 * zero, it rebuilds T, copies it back into H and applies V to the rest of H and to Z. A call with
 * lWork -1 only returns the needed work size in work[1].
 */
using System;

internal sealed class EigenSolver
{
    /// <summary>
    /// The class keeps only these collaborator references, which a constructor sets once;
    /// ComputeBlock puts every result into the ref arrays and counts it is given.
    /// </summary>
    private ConstantTable constantTable;
    private VectorCopier vectorCopier;
    private SchurDriver schurDriver;
    private ArrayAllocator arrayAllocator;
    private Scaler scaler;
    private Evaluator evaluator;
    private SweepRunner sweepRunner;
    private UpdateStep updateStep;
    private BandKernel bandKernel;
    private Stepper stepper;
    private StateSnapshot stateSnapshot;
    private BackTransformer backTransformer;
    private SchurReorderer schurReorderer;

    public EigenSolver(ConstantTable constantTable, VectorCopier vectorCopier, SchurDriver schurDriver,
        ArrayAllocator arrayAllocator, Scaler scaler, Evaluator evaluator, SweepRunner sweepRunner, UpdateStep updateStep, BandKernel bandKernel,
        Stepper stepper, StateSnapshot stateSnapshot, BackTransformer backTransformer, SchurReorderer schurReorderer)
    {
        this.constantTable = constantTable;
        this.vectorCopier = vectorCopier;
        this.schurDriver = schurDriver;
        this.arrayAllocator = arrayAllocator;
        this.scaler = scaler;
        this.evaluator = evaluator;
        this.sweepRunner = sweepRunner;
        this.updateStep = updateStep;
        this.bandKernel = bandKernel;
        this.stepper = stepper;
        this.stateSnapshot = stateSnapshot;
        this.backTransformer = backTransformer;
        this.schurReorderer = schurReorderer;
    }

    /// <summary>
    /// Builds the whole collaborator graph itself, creating each object before anything that takes
    /// it. Several objects go to more than one component, such as letterComparer, prefixHelper,
    /// constantTableVar, stepperVar and coreFactorizer. cacheHolder reaches ComputeOptions both
    /// directly and through the three objects built from it, so any state these keep is shared.
    /// </summary>
    public EigenSolver()
    {
        LetterComparer letterComparer = new LetterComparer();
        CacheHolder cacheHolder = new CacheHolder();
        VectorCopier vectorCopierVar = new VectorCopier();
        ColumnGraph columnGraph = new ColumnGraph();
        PrefixHelper prefixHelper = new PrefixHelper();
        BandMatrix bandMatrix = new BandMatrix();
        ConvergenceTracker convergenceTracker = new ConvergenceTracker();
        Matrix2 matrix = new Matrix2();
        ConfigBag configBag = new ConfigBag();
        OptionSet optionSet = new OptionSet();
        Scaler scalerVar = new Scaler();
        Config config = new Config();
        IntBuffer intBuffer = new IntBuffer();
        Permutation permutation = new Permutation();
        StridedSwapper stridedSwapper = new StridedSwapper();
        ParallelPlan parallelPlan = new ParallelPlan(cacheHolder);
        SeriesExpander seriesExpander = new SeriesExpander(cacheHolder);
        CopyPolicy copyPolicy = new CopyPolicy(cacheHolder);
        ComputeOptions computeOptions = new ComputeOptions(cacheHolder, parallelPlan, seriesExpander, copyPolicy);
        ConstantTable constantTableVar = new ConstantTable(letterComparer, computeOptions);
        BlockTransform blockTransform = new BlockTransform(letterComparer, prefixHelper);
        IndexMap indexMap = new IndexMap(prefixHelper);
        BandKernel bandKernelVar = new BandKernel(blockTransform, indexMap, letterComparer);
        Stepper stepperVar = new Stepper(constantTableVar, bandMatrix, convergenceTracker, matrix);
        ExecutionPlan executionPlan = new ExecutionPlan(bandKernelVar, stepperVar, prefixHelper);
        ArrayAllocator arrayAllocatorVar = new ArrayAllocator(letterComparer, prefixHelper);
        Evaluator evaluatorVar = new Evaluator(letterComparer);
        ProgressSink progressSink = new ProgressSink(letterComparer, prefixHelper);
        TriangularBandOperations triangularBandOperations = new TriangularBandOperations(letterComparer, prefixHelper);
        WorkSet workSet = new WorkSet(columnGraph, vectorCopierVar, arrayAllocatorVar, blockTransform, evaluatorVar, stepperVar, matrix, progressSink, triangularBandOperations);
        CoreFactorizer coreFactorizer = new CoreFactorizer(letterComparer, vectorCopierVar, arrayAllocatorVar, progressSink);
        CostEstimator costEstimator = new CostEstimator(configBag, optionSet);
        SchurDriver schurDriverVar = new SchurDriver(columnGraph, executionPlan, arrayAllocatorVar, workSet, coreFactorizer, progressSink, prefixHelper, costEstimator);
        UpdateStep updateStepVar = new UpdateStep(constantTableVar, bandMatrix);
        SweepRunner sweepRunnerVar = new SweepRunner(constantTableVar, vectorCopierVar, scalerVar, updateStepVar, stepperVar, config);
        StateSnapshot stateSnapshotVar = new StateSnapshot(letterComparer);
        BlockRunner blockRunner = new BlockRunner(blockTransform, triangularBandOperations, letterComparer);
        SequentialExecutor sequentialExecutor = new SequentialExecutor(bandKernelVar, matrix, prefixHelper);
        BackTransformer backTransformerVar = new BackTransformer(new LowerTriangularSolver(coreFactorizer, blockRunner, sequentialExecutor, prefixHelper, costEstimator), prefixHelper, costEstimator);
        StatusSink statusSink = new StatusSink(intBuffer, letterComparer);
        Pipeline pipeline = new Pipeline(letterComparer, blockTransform, indexMap);
        CoordinateMap coordinateMap = new CoordinateMap(constantTableVar);
        Dispatcher dispatcher = new Dispatcher(permutation, constantTableVar, vectorCopierVar, stridedSwapper);
        Kernel2 kernel = new Kernel2(constantTableVar, statusSink, evaluatorVar, updateStepVar, stepperVar, pipeline, coordinateMap, dispatcher, config);
        SchurReorderer schurReordererVar = new SchurReorderer(letterComparer, kernel, prefixHelper);
        this.constantTable = constantTableVar;
        this.vectorCopier = vectorCopierVar;
        this.schurDriver = schurDriverVar;
        this.arrayAllocator = arrayAllocatorVar;
        this.scaler = scalerVar;
        this.evaluator = evaluatorVar;
        this.sweepRunner = sweepRunnerVar;
        this.updateStep = updateStepVar;
        this.bandKernel = bandKernelVar;
        this.stepper = stepperVar;
        this.stateSnapshot = stateSnapshotVar;
        this.backTransformer = backTransformerVar;
        this.schurReorderer = schurReordererVar;
    }

    public void ComputeBlock(bool wantT, bool wantZ, int n, int kTop, int kBot, int windowSize,
        ref double[] h, int hOffset, int ldh, int iLoZ, int iHiZ, ref double[] z, int zOffset, int ldz,
        ref int ns, ref int nd, ref double[] sr, int srOffset, ref double[] si, int siOffset,
        ref double[] v, int vOffset, int ldv, int nh, ref double[] t, int tOffset, int ldt,
        int nv, ref double[] wv, int wvOffset, int ldwv, ref double[] work, int workOffset, int lWork)
    {
        // The bases turn 1-based (row, column) pairs into flat column-major indices: h[i + j*ldh +
        // hBase] is hOffset + (i-1) + (j-1)*ldh. For i = 2, j = 3 and ldh = 10 that is hOffset +
        // 21; the vector bases do the same with one index.
        int hBase = -1 - ldh + hOffset;
        int zBase = -1 - ldz + zOffset;
        int srBase = -1 + srOffset;
        int siBase = -1 + siOffset;
        int vBase = -1 - ldv + vOffset;
        int tBase = -1 - ldt + tOffset;
        int workBase = -1 + workOffset;
        int info = 0;
        int infQr = 0;
        int optimalWork;
        int i;
        int iFst;
        int iLst;
        double rotationCos = 0d;
        double rotationSin = 0d;
        double tau = 0d;

        // Workspace query
        int jw = Math.Min(windowSize, kBot - kTop + 1);
        if (jw <= 2)
        {
            optimalWork = 1;
        }
        else
        {
            // Each sub-call is queried with lWork -1 and writes its answer into work[1], so that
            // answer is read before the next call overwrites it. jw is added because slots 1..jw
            // hold the reflector vector and the sub-calls get the rest; answers of 40 and 30 with
            // jw = 10 give 50.
            this.schurDriver.Reduce(jw, 1, jw - 1, ref t, tOffset, ldt, ref work, workOffset, ref work, workOffset, -1, ref info);
            int hessenbergWork = Convert.ToInt32(Math.Truncate(work[1 + workBase]));
            this.backTransformer.FormQ(jw, 1, jw - 1, ref t, tOffset, ldt, work, workOffset, ref work, workOffset, -1, ref info);
            int orthogonalWork = Convert.ToInt32(Math.Truncate(work[1 + workBase]));
            optimalWork = jw + Math.Max(hessenbergWork, orthogonalWork);
        }

        if (lWork == -1)
        {
            work[1 + workBase] = Convert.ToDouble(optimalWork);
            return;
        }

        ns = 0;
        nd = 0;
        // An empty active block, or windowSize below 1, returns with ns and nd both 0 and work[1]
        // left unchanged.
        if (kTop > kBot)
        {
            return;
        }

        if (windowSize < 1)
        {
            return;
        }

        double safeMin = this.constantTable.GetMachineParameter(StringTable.GetString(-1373334736));
        double safeMax = 1d / safeMin;
        this.scaler.Adjust(ref safeMin, ref safeMax);
        double ulp = this.constantTable.GetMachineParameter(StringTable.GetString(-1373334753));
        // smallNum is the absolute floor of every deflation test below, which compares against
        // max(smallNum, ulp * magnitude); it grows with n, so n = 100 gives safeMin * 100 / ulp.
        double smallNum = safeMin * (Convert.ToDouble(n) / ulp);

        jw = Math.Min(windowSize, kBot - kTop + 1);
        // Example: kTop = 1, kBot = 50 and windowSize = 8 give jw = 8 and kwTop = 43.
        int kwTop = kBot - jw + 1;
        double spike;
        // The spike is H(kwTop, kwTop-1), the entry linking the window to the rows above; a window
        // starting at kTop has no such link, so the spike is 0.
        if (kwTop == kTop)
        {
            spike = 0d;
        }
        else
        {
            spike = h[kwTop + (kwTop - 1) * ldh + hBase];
        }

        // 1-by-1 deflation window
        if (kBot == kwTop)
        {
            // A one-row window's eigenvalue is its diagonal entry, reported as real. It deflates
            // when |spike| is at most max(smallNum, ulp*|H(kwTop,kwTop)|), and the spike is then
            // zeroed in H unless the window starts at kTop.
            sr[kwTop + srBase] = h[kwTop + kwTop * ldh + hBase];
            si[kwTop + siBase] = 0d;
            ns = 1;
            nd = 0;
            if (Math.Abs(spike) <= Math.Max(smallNum, ulp * Math.Abs(h[kwTop + kwTop * ldh + hBase])))
            {
                ns = 0;
                nd = 1;
                if (kwTop > kTop)
                {
                    h[kwTop + (kwTop - 1) * ldh + hBase] = 0d;
                }
            }

            return;
        }

        this.evaluator.CopyMatrix(StringTable.GetString(-1373335983), jw, jw, h, kwTop + kwTop * ldh + hBase, ldh, ref t, tOffset, ldt);
        // The subdiagonal is copied separately from the CopyMatrix call. A stride of ld + 1 walks down a
        // diagonal.
        this.vectorCopier.CopyStrided(jw - 1, h, kwTop + 1 + kwTop * ldh + hBase, ldh + 1, ref t, 2 + ldt + tBase, ldt + 1);
        this.stateSnapshot.SetMatrix(StringTable.GetString(-1373336046), jw, jw, 0d, 1d, ref v, vOffset, ldv);
        // The eigenvalues go straight into sr and si from position kwTop on. infQr marks leading
        // positions that the later loops start after (infQr + 1) and that are subtracted from ns
        // at the end.
        this.sweepRunner.Run(true, true, jw, 1, jw, ref t, tOffset, ldt, ref sr, kwTop + srBase, ref si, kwTop + siBase, 1, jw, ref v, vOffset, ldv, ref infQr);

        // Clears T(j+2, j), T(j+3, j) and finally T(jw, jw-2) so nothing below the first
        // subdiagonal remains, because a nonzero T(k+1, k) is read below as marking a 2-by-2
        // block. For jw = 5 this clears T(3,1), T(4,1), T(4,2), T(5,2), then T(5,3).
        for (int j = 1; j <= jw - 3; j++)
        {
            t[j + 2 + j * ldt + tBase] = 0d;
            t[j + 3 + j * ldt + tBase] = 0d;
        }

        if (jw > 2)
        {
            t[jw + (jw - 2) * ldt + tBase] = 0d;
        }

        // Deflation detection
        ns = jw;
        // Positions infQr+1..iLst-1 hold kept blocks, iLst..ns are still untested and ns+1..jw
        // have deflated. Each pass tests the block ending at ns: a small one deflates and ns drops
        // by its size, otherwise ReorderBlocks moves it up to iLst and iLst grows by its size. The
        // loop ends when they meet.
        iLst = infQr + 1;
        while (iLst <= ns)
        {
            bool bulge;
            if (ns == 1)
            {
                bulge = false;
            }
            else
            {
                bulge = t[ns + (ns - 1) * ldt + tBase] != 0d;
            }

            double magnitude;
            if (!bulge)
            {
                magnitude = Math.Abs(t[ns + ns * ldt + tBase]);
                if (magnitude == 0d)
                {
                    magnitude = Math.Abs(spike);
                }

                // spike * V(1, ns) is compared with ulp times |T(ns,ns)|, falling back to |spike|
                // when that diagonal is zero. For example, spike 1e-3, V(1,ns) 1e-14 and T(ns,ns)
                // 2 compare 1e-17 with max(smallNum, 2*ulp).
                if (Math.Abs(spike * v[1 + ns * ldv + vBase]) <= Math.Max(smallNum, ulp * magnitude))
                {
                    ns = ns - 1;
                }
                else
                {
                    iFst = ns;
                    this.schurReorderer.ReorderBlocks(StringTable.GetString(-1373335572), jw, ref t, tOffset, ldt, ref v, vOffset, ldv, ref iFst, ref iLst, ref work, workOffset, ref info);
                    iLst++;
                }
            }
            else
            {
                // A 2-by-2 block's size is |T(ns,ns)| plus the geometric mean of its off-diagonal
                // entries, so a diagonal of 1 with off-diagonals 4 and 1 gives 3. Both columns of
                // V's first row must pass for it to deflate.
                magnitude = Math.Abs(t[ns + ns * ldt + tBase]) + Math.Sqrt(Math.Abs(t[ns + (ns - 1) * ldt + tBase])) * Math.Sqrt(Math.Abs(t[ns - 1 + ns * ldt + tBase]));
                if (magnitude == 0d)
                {
                    magnitude = Math.Abs(spike);
                }

                if (Math.Max(Math.Abs(spike * v[1 + ns * ldv + vBase]), Math.Abs(spike * v[1 + (ns - 1) * ldv + vBase])) <= Math.Max(smallNum, ulp * magnitude))
                {
                    ns = ns - 2;
                }
                else
                {
                    iFst = ns;
                    this.schurReorderer.ReorderBlocks(StringTable.GetString(-1373335572), jw, ref t, tOffset, ldt, ref v, vOffset, ldv, ref iFst, ref iLst, ref work, workOffset, ref info);
                    iLst += 2;
                }
            }
        }

        // With everything deflated, the spike is dropped so the copy-back writes 0 to the left of
        // the window.
        if (ns == 0)
        {
            spike = 0d;
        }

        // Sort the diagonal blocks of T by decreasing magnitude
        if (ns < jw)
        {
            // Bubble sort so block magnitudes fall down the diagonal. The first pass covers
            // infQr+1 to ns, and each later pass ends just before where the previous one stopped;
            // passes repeat until one makes no exchange.
            bool sorted = false;
            i = ns + 1;
            while (!sorted)
            {
                sorted = true;
                int kEnd = i - 1;
                i = infQr + 1;
                int k;
                if (i == ns)
                {
                    k = i + 1;
                }
                else if (t[i + 1 + i * ldt + tBase] == 0d)
                {
                    k = i + 1;
                }
                else
                {
                    k = i + 2;
                }

                while (k <= kEnd)
                {
                    double magnitudeI;
                    if (k == i + 1)
                    {
                        magnitudeI = Math.Abs(t[i + i * ldt + tBase]);
                    }
                    else
                    {
                        magnitudeI = Math.Abs(t[i + i * ldt + tBase]) + Math.Sqrt(Math.Abs(t[i + 1 + i * ldt + tBase])) * Math.Sqrt(Math.Abs(t[i + (i + 1) * ldt + tBase]));
                    }

                    double magnitudeK;
                    if (k == kEnd)
                    {
                        magnitudeK = Math.Abs(t[k + k * ldt + tBase]);
                    }
                    else if (t[k + 1 + k * ldt + tBase] == 0d)
                    {
                        magnitudeK = Math.Abs(t[k + k * ldt + tBase]);
                    }
                    else
                    {
                        magnitudeK = Math.Abs(t[k + k * ldt + tBase]) + Math.Sqrt(Math.Abs(t[k + 1 + k * ldt + tBase])) * Math.Sqrt(Math.Abs(t[k + (k + 1) * ldt + tBase]));
                    }

                    if (magnitudeI >= magnitudeK)
                    {
                        i = k;
                    }
                    else
                    {
                        // A larger block at k makes ReorderBlocks move the block at i down to k.
                        // On info 0, i follows it to iLst, otherwise the scan goes on from k. With
                        // 1-by-1 magnitudes 1 and 3 at positions 1 and 2, they swap and i becomes
                        // 2; the next pass has kEnd 1 and stops.
                        sorted = false;
                        iFst = i;
                        iLst = k;
                        this.schurReorderer.ReorderBlocks(StringTable.GetString(-1373335572), jw, ref t, tOffset, ldt, ref v, vOffset, ldv, ref iFst, ref iLst, ref work, workOffset, ref info);
                        if (info == 0)
                        {
                            i = iLst;
                        }
                        else
                        {
                            i = k;
                        }
                    }

                    if (i == kEnd)
                    {
                        k = i + 1;
                    }
                    else if (t[i + 1 + i * ldt + tBase] == 0d)
                    {
                        k = i + 1;
                    }
                    else
                    {
                        k = i + 2;
                    }
                }
            }
        }

        // Restore the shift approximations
        i = jw;
        // This walks up from jw, and a 2-by-2 block fills two positions at once. aa to dd are
        // copies, so Standardize cannot change T through them.
        while (i >= infQr + 1)
        {
            // The block at infQr+1 is always taken as 1-by-1, as it is the top of the walked
            // range.
            if (i == infQr + 1)
            {
                sr[kwTop + i - 1 + srBase] = t[i + i * ldt + tBase];
                si[kwTop + i - 1 + siBase] = 0d;
                i--;
            }
            else if (t[i + (i - 1) * ldt + tBase] == 0d)
            {
                sr[kwTop + i - 1 + srBase] = t[i + i * ldt + tBase];
                si[kwTop + i - 1 + siBase] = 0d;
                i--;
            }
            else
            {
                double aa = t[i - 1 + (i - 1) * ldt + tBase];
                double cc = t[i + (i - 1) * ldt + tBase];
                double bb = t[i - 1 + i * ldt + tBase];
                double dd = t[i + i * ldt + tBase];
                this.updateStep.Standardize(ref aa, ref bb, ref cc, ref dd, ref sr[kwTop + i - 2 + srBase], ref si[kwTop + i - 2 + siBase], ref sr[kwTop + i - 1 + srBase], ref si[kwTop + i - 1 + siBase], ref rotationCos, ref rotationSin);
                i -= 2;
            }
        }

        // With ns = jw and a nonzero spike, H and Z are left as they were and only sr, si, ns and
        // nd change.
        if (ns < jw || spike == 0d)
        {
            if (ns > 1 && spike != 0d)
            {
                // Reflect the spike back into lower triangular form
                this.vectorCopier.CopyStrided(ns, v, vOffset, ldv, ref work, workOffset, 1);
                // beta starts as V(1,1); after GenerateReflector, setting work[1] to 1 makes
                // work[1..ns] the vector used with tau in the three ApplyScaledUpdate calls.
                double beta = work[1 + workBase];
                this.stepper.GenerateReflector(ns, ref beta, ref work, 2 + workBase, 1, ref tau);
                work[1 + workBase] = 1d;
                // Writes 0 into the (jw-2)-square region starting at T(3,1), in the part its mode
                // string selects.
                this.stateSnapshot.SetMatrix(StringTable.GetString(-1373335991), jw - 2, jw - 2, 0d, 0d, ref t, 3 + ldt + tBase, ldt);
                // The reflector is applied to T over ns by jw and ns by ns, and to the jw by ns
                // part of V; scratch starts at slot jw+1, so slots 1..jw stay intact.
                this.bandKernel.ApplyScaledUpdate(StringTable.GetString(-1373335991), ns, jw, work, workOffset, 1, tau, ref t, tOffset, ldt, ref work, jw + 1 + workBase);
                this.bandKernel.ApplyScaledUpdate(StringTable.GetString(-1373335620), ns, ns, work, workOffset, 1, tau, ref t, tOffset, ldt, ref work, jw + 1 + workBase);
                this.bandKernel.ApplyScaledUpdate(StringTable.GetString(-1373335620), jw, ns, work, workOffset, 1, tau, ref v, vOffset, ldv, ref work, jw + 1 + workBase);
                // This is sized to match the workspace query at the top. FormQ below reads its
                // output in work's first jw slots again, so nothing may touch those slots in
                // between.
                this.schurDriver.Reduce(jw, 1, ns, ref t, tOffset, ldt, ref work, workOffset, ref work, jw + 1 + workBase, lWork - jw, ref info);
            }

            // Copy the updated window back into H
            if (kwTop > 1)
            {
                // The new spike is the old one times V(1,1); a window starting at row 1 has no
                // entry to its left.
                h[kwTop + (kwTop - 1) * ldh + hBase] = spike * v[1 + ldv + vBase];
            }

            this.evaluator.CopyMatrix(StringTable.GetString(-1373335983), jw, jw, t, tOffset, ldt, ref h, kwTop + kwTop * ldh + hBase, ldh);
            this.vectorCopier.CopyStrided(jw - 1, t, 2 + ldt + tBase, ldt + 1, ref h, kwTop + 1 + kwTop * ldh + hBase, ldh + 1);

            if (ns > 1 && spike != 0d)
            {
                // V's first ns columns times the leading ns-by-ns part of T, as FormQ leaves it,
                // pass through wv and replace those columns.
                this.backTransformer.FormQ(jw, 1, ns, ref t, tOffset, ldt, work, workOffset, ref work, jw + 1 + workBase, lWork - jw, ref info);
                this.arrayAllocator.Multiply(StringTable.GetString(-1373335999), StringTable.GetString(-1373335999), jw, ns, ns, 1d, v, vOffset, ldv, t, tOffset, ldt, 0d, ref wv, wvOffset, ldwv);
                this.evaluator.CopyMatrix(StringTable.GetString(-1373336046), jw, ns, wv, wvOffset, ldwv, ref v, vOffset, ldv);
            }

            // Update the vertical slab of H
            int lTop;
            if (wantT)
            {
                lTop = 1;
            }
            else
            {
                lTop = kTop;
            }

            int kRow = lTop;
            // Rows lTop to kwTop-1 of the window's columns are multiplied by V in chunks of nv
            // rows through wv; the condition lets a negative step count down. lTop = 1, kwTop = 80
            // and nv = 32 give chunks at rows 1, 33 and 65 of 32, 32 and 15 rows.
            while (nv >= 0 ? kRow <= kwTop - 1 : kRow >= kwTop - 1)
            {
                int rowCount = Math.Min(nv, kwTop - kRow);
                this.arrayAllocator.Multiply(StringTable.GetString(-1373335999), StringTable.GetString(-1373335999), rowCount, jw, jw, 1d, h, kRow + kwTop * ldh + hBase, ldh, v, vOffset, ldv, 0d, ref wv, wvOffset, ldwv);
                this.evaluator.CopyMatrix(StringTable.GetString(-1373336046), rowCount, jw, wv, wvOffset, ldwv, ref h, kRow + kwTop * ldh + hBase, ldh);
                kRow += nv;
            }

            // Update the horizontal slab of H
            if (wantT)
            {
                // Columns kBot+1 to n of the window rows are combined with V in chunks of nh
                // columns. T serves as buffer because its contents are already in H and in V. n =
                // 200, kBot = 100 and nh = 64 give 64, then 36 columns.
                int kCol = kBot + 1;
                while (nh >= 0 ? kCol <= n : kCol >= n)
                {
                    int columnCount = Math.Min(nh, n - kCol + 1);
                    this.arrayAllocator.Multiply(StringTable.GetString(-1373335771), StringTable.GetString(-1373335999), jw, columnCount, jw, 1d, v, vOffset, ldv, h, kwTop + kCol * ldh + hBase, ldh, 0d, ref t, tOffset, ldt);
                    this.evaluator.CopyMatrix(StringTable.GetString(-1373336046), jw, columnCount, t, tOffset, ldt, ref h, kwTop + kCol * ldh + hBase, ldh);
                    kCol += nh;
                }
            }

            // Update Z
            if (wantZ)
            {
                // Z's rows iLoZ to iHiZ in the window's columns get the same product with V, in
                // chunks of nv rows.
                kRow = iLoZ;
                while (nv >= 0 ? kRow <= iHiZ : kRow >= iHiZ)
                {
                    int rowCount = Math.Min(nv, iHiZ - kRow + 1);
                    this.arrayAllocator.Multiply(StringTable.GetString(-1373335999), StringTable.GetString(-1373335999), rowCount, jw, jw, 1d, z, kRow + kwTop * ldz + zBase, ldz, v, vOffset, ldv, 0d, ref wv, wvOffset, ldwv);
                    this.evaluator.CopyMatrix(StringTable.GetString(-1373336046), rowCount, jw, wv, wvOffset, ldwv, ref z, kRow + kwTop * ldz + zBase, ldz);
                    kRow += nv;
                }
            }
        }

        // The infQr leading positions never tested are removed from ns. Example: jw = 10, ns = 4
        // after the loops and infQr = 1 give nd = 6 and ns = 3.
        nd = jw - ns;
        ns = ns - infQr;
        work[1 + workBase] = Convert.ToDouble(optimalWork);
    }
}
