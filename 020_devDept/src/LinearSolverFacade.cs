/*
 * Validates the arguments for updating C in place from data held in A and tau, and reports a
 * workspace size in work[workOffset]. The update goes to elementStack when vect matches the applyQ
 * letter, and to bandSolver otherwise. Each path passes either the whole problem or, when nq is
 * too small relative to k, a submatrix that skips the first row or column of C together with an
 * offset block of A. The constructor wires both back ends over one shared comparer, PrefixHelper,
 * CostEstimator, CoreFactorizer and BlockRunner.
 */
using System;

internal sealed class LinearSolverFacade
{
    private LetterComparer letters;
    private CostEstimator costEstimator;
    private StringBandSolver bandSolver;
    private ElementStack elementStack;
    private PrefixHelper prefixHelper;

    public LinearSolverFacade(LetterComparer comparer, CostEstimator estimator, StringBandSolver solver, ElementStack stack, PrefixHelper prefix)
    {
        letters = comparer;
        costEstimator = estimator;
        bandSolver = solver;
        elementStack = stack;
        prefixHelper = prefix;
    }
    public LinearSolverFacade()
    {
        var comparer = new LetterComparer();
        var config = new ConfigBag();
        PrefixHelper prefix;
        CostEstimator estimator;
        CoreFactorizer factorizer;
        BlockRunner runner;
        BandKernel kernel;
        var options = new OptionSet();
        var copier = new VectorCopier();
        prefix = new PrefixHelper();
        estimator = new CostEstimator(config, options);
        var allocator = new ArrayAllocator(comparer, prefix);
        var progress = new ProgressSink(comparer, prefix);
        factorizer = new CoreFactorizer(comparer, copier, allocator, progress);
        var transform = new BlockTransform(comparer, prefix);
        var triangular = new TriangularBandOperations(comparer, prefix);
        runner = new BlockRunner(transform, triangular, comparer);
        var indexMap = new IndexMap(prefix);
        // This kernel is shared by the SymmetricKernel inside bandSolver and the ProblemSolver
        // inside elementStack.
        kernel = new BandKernel(transform, indexMap, comparer);
        var symmetric = new SymmetricKernel(comparer, kernel, prefix);
        var solver = new StringBandSolver(comparer, estimator, factorizer, runner, symmetric, prefix);
        var problemSolver = new ProblemSolver(comparer, kernel, prefix);
        var stack = new ElementStack(comparer, estimator, factorizer, runner, problemSolver, prefix);
        this.letters = comparer;
        this.costEstimator = estimator;
        this.bandSolver = solver;
        this.elementStack = stack;
        this.prefixHelper = prefix;
    }

    public void Solve(string vect, string side, string trans, int m, int n, int k, ref double[] a, int aOffset, int lda, double[] tau, int tauOffset, ref double[] c, int cOffset, int ldc, ref double[] work, int workOffset, int lwork, ref int info)
    {
        int nq;
        bool left;
        bool applyQ = false;
        left = false;
        int i1, i2, mi, ni, nb, nw;
        bool lquery = false, notran = false;
        int lwkopt, workBase;
        string transt = new string(' ', 1);
        i1 = 0;
        i2 = 0;
        int aBase, cBase;
        int iinfo = 0;
        lwkopt = 0;
        mi = 0;
        nb = 0;
        ni = 0;
        nq = 0;
        nw = 0;
        // These base offsets give 1-based (row, column) indexing, so a[1 + lda + aBase] is
        // a[aOffset] and work[1 + workBase] is work[workOffset].
        aBase = -1 - lda + aOffset;
        cBase = -1 - ldc + cOffset;
        workBase = -1 + workOffset;
        vect = vect.Substring(0, 1);
        side = side.Substring(0, 1);
        trans = trans.Substring(0, 1);
        info = 0;
        applyQ = letters.AreLettersEqual(vect, StringTable.GetString(-1373335125));
        left = letters.AreLettersEqual(side, StringTable.GetString(-1373335991));
        notran = letters.AreLettersEqual(trans, StringTable.GetString(-1373335999));
        lquery = lwork == -1;
        // nq is the order of the side being transformed, and nw is the other dimension, which sets
        // the minimum workspace. For example, left with m = 6 and n = 4 gives nq = 6 and nw = 4.
        if (left)
        {
            nq = m;
            nw = n;
        }
        else
        {
            nq = n;
            nw = m;
        }
        // Checks run in argument order and stop at the first failure, so info names only the
        // leftmost bad argument, such as -4 for a negative m.
        if (!applyQ && !letters.AreLettersEqual(vect, StringTable.GetString(-1373336007)))
        {
            info = -1;
        }
        else if (!left && !letters.AreLettersEqual(side, StringTable.GetString(-1373335620)))
        {
            info = -2;
        }
        else if (!notran && !letters.AreLettersEqual(trans, StringTable.GetString(-1373335763)))
        {
            info = -3;
        }
        else if (m < 0)
        {
            info = -4;
        }
        else if (n < 0)
        {
            info = -5;
        }
        else if (k < 0)
        {
            info = -6;
        }
        else if ((applyQ && lda < Math.Max(1, nq)) || (!applyQ && lda < Math.Max(1, Math.Min(nq, k))))
        {
            info = -8;
        }
        else if (ldc < Math.Max(1, m))
        {
            info = -11;
        }
        else if (lwork < Math.Max(1, nw) && !lquery)
        {
            info = -13;
        }
        if (info == 0)
        {
            if (applyQ)
            {
                if (left)
                {
                    nb = costEstimator.Estimate(1, StringTable.GetString(-1373335523), side + trans, m - 1, n, m - 1, -1);
                }
                else
                {
                    nb = costEstimator.Estimate(1, StringTable.GetString(-1373335523), side + trans, m, n - 1, n - 1, -1);
                }
            }
            else if (left)
            {
                nb = costEstimator.Estimate(1, StringTable.GetString(-1373335044), side + trans, m - 1, n, m - 1, -1);
            }
            else
            {
                nb = costEstimator.Estimate(1, StringTable.GetString(-1373335044), side + trans, m, n - 1, n - 1, -1);
            }
            // The optimal workspace is max(1, nw) times the count nb from costEstimator, so nw = 4
            // and nb = 32 give 128. It is written even for a query (lwork = -1), which returns
            // right after.
            lwkopt = Math.Max(1, nw) * nb;
            work[1 + workBase] = lwkopt;
        }

        if (info != 0)
        {
            prefixHelper.Truncate(StringTable.GetString(-1373335094), -info);
            return;
        }
        if (lquery)
        {
            return;
        }
        // Set to 1 while the back end runs and restored to lwkopt at the end. An empty m or n
        // returns with the 1 left in place.
        work[1 + workBase] = 1;
        if (m == 0 || n == 0)
        {
            return;
        }
        if (applyQ)
        {
            // With nq >= k, the whole of C is passed. Otherwise, for nq > 1, the call covers C
            // without its first row (left) or its first column, passes nq - 1 as k and starts A at
            // element (2, 1). With nq <= 1 nothing is applied.
            if (nq >= k)
            {
                elementStack.MultiplyByQ(side, trans, m, n, k, ref a, aOffset, lda, tau, tauOffset, ref c, cOffset, ldc, ref work, workOffset, lwork, ref iinfo);
            }
            else if (nq > 1)
            {
                if (left)
                {
                    mi = m - 1;
                    ni = n;
                    i1 = 2;
                    i2 = 1;
                }
                else
                {
                    mi = m;
                    ni = n - 1;
                    i1 = 1;
                    i2 = 2;
                }

                elementStack.MultiplyByQ(side, trans, mi, ni, nq - 1, ref a, 2 + lda + aBase, lda, tau, tauOffset, ref c, i1 + i2 * ldc + cBase, ldc, ref work, workOffset, lwork, ref iinfo);
            }
        }
        else
        {
            // transt takes the other of the two accepted trans letters before the call to
            // bandSolver.
            if (notran)
            {
                MathHelper.Assign(ref transt, StringTable.GetString(-1373335763));
            }
            else
            {
                MathHelper.Assign(ref transt, StringTable.GetString(-1373335999));
            }
            // This branch needs nq > k rather than nq >= k, and its reduced call starts A at
            // element (1, 2) instead of (2, 1).
            if (nq > k)
            {
                bandSolver.MultiplyByQ(side, transt, m, n, k, ref a, aOffset, lda, tau, tauOffset, ref c, cOffset, ldc, ref work, workOffset, lwork, ref iinfo);
            }
            else if (nq > 1)
            {
                if (left)
                {
                    mi = m - 1;
                    ni = n;
                    i1 = 2;
                    i2 = 1;
                }
                else
                {
                    mi = m;
                    ni = n - 1;
                    i1 = 1;
                    i2 = 2;
                }

                bandSolver.MultiplyByQ(side, transt, mi, ni, nq - 1, ref a, 1 + 2 * lda + aBase, lda, tau, tauOffset, ref c, i1 + i2 * ldc + cBase, ldc, ref work, workOffset, lwork, ref iinfo);
            }
        }

        work[1 + workBase] = lwkopt;
    }
}
