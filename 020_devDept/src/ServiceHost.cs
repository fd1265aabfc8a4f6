/*
 * Runs a blocked routine over a column-major matrix held in a flat array. FactorizeBlocked
 * validates its sizes, records a preferred workspace in the first work slot, handles the trailing
 * rows with one GenerateQ call, then walks earlier row blocks backwards through FormFactor,
 * ApplyFactor and GenerateQ. The parameterless constructor builds every collaborator around one
 * shared LetterComparer and PrefixHelper.
 */
using System;

internal sealed class ServiceHost
{
    private CoreFactorizer factorizer;
    private BlockRunner runner;
    private TileBuilder tileBuilder;
    private PrefixHelper prefixHelper;
    private CostEstimator costEstimator;

    public ServiceHost(CoreFactorizer factorizer, BlockRunner runner, TileBuilder tileBuilder, PrefixHelper prefixHelper, CostEstimator costEstimator)
    {
        this.factorizer = factorizer;
        this.runner = runner;
        this.tileBuilder = tileBuilder;
        this.prefixHelper = prefixHelper;
        this.costEstimator = costEstimator;
    }

    public ServiceHost()
    {
        LetterComparer letterComparer = new LetterComparer();
        VectorCopier vectorCopier = new VectorCopier();
        PrefixHelper helper = new PrefixHelper();
        Matrix2 matrix = new Matrix2();
        ConfigBag configBag = new ConfigBag();
        OptionSet optionSet = new OptionSet();
        ArrayAllocator allocator = new ArrayAllocator(letterComparer, helper);
        ProgressSink sink = new ProgressSink(letterComparer, helper);
        CoreFactorizer coreFactorizer = new CoreFactorizer(letterComparer, vectorCopier, allocator, sink);
        BlockTransform transform = new BlockTransform(letterComparer, helper);
        TriangularBandOperations bandOperations = new TriangularBandOperations(letterComparer, helper);
        BlockRunner blockRunner = new BlockRunner(transform, bandOperations, letterComparer);
        IndexMap indexMap = new IndexMap(helper);
        TileBuilder builder = new TileBuilder(new BandKernel(transform, indexMap, letterComparer), matrix, helper);
        CostEstimator estimator = new CostEstimator(configBag, optionSet);

        this.factorizer = coreFactorizer;
        this.runner = blockRunner;
        this.tileBuilder = builder;
        this.prefixHelper = helper;
        this.costEstimator = estimator;
    }

    public void FactorizeBlocked(int order, int n, int nrhs, ref double[] a, int lda, int nb, double[] w, int row_a0, ref double[] work2, int col_work, int lwork, ref int info)
    {
        int incv;
        int k;
        int k2;
        int k3;
        int i1;
        int i2;
        int k4;
        int k5;
        int ido;
        int idx;
        int colOffset;
        int ldwork;
        bool lquery;
        k = 0;
        k3 = 0;
        int nx = 0;
        int nbu = 0;
        k = 0;
        i1 = 0;
        k4 = 0;
        k2 = 0;
        nbu = 0;
        lquery = false;
        k = 0;
        i1 = 0;
        i2 = 0;
        k5 = 0;
        colOffset = 0;
        ldwork = 0;
        // These offsets let 1-based (i, j) index the flat arrays: A(i, j) is a[lda + (i-1) +
        // (j-1)*nb], tau i is w[row_a0 + i - 1], and work entry 1 is work2[col_work]; with lda 0
        // and nb 5, (2, 3) lands at 11.
        incv = -1 - nb + lda;
        idx = -1 + row_a0;
        ido = -1 + col_work;
        info = 0;
        nx = this.costEstimator.Estimate(1, StringTable.GetString(-1373334812), StringTable.GetString(-1373336038), order, n, nrhs, -1);
        nbu = System.Math.Max(1, order) * nx;
        // Written before validation, so even a rejected call leaves order times the block size
        // here.
        work2[1 + ido] = (double)nbu;
        // An lwork of -1 is a size query: after validation the method returns without touching A.
        lquery = lwork == -1;
        if (order < 0)
        {
            info = -1;
        }
        else if (n < order)
        {
            info = -2;
        }
        else if (nrhs < 0 || nrhs > order)
        {
            info = -3;
        }
        else if (nb < System.Math.Max(1, order))
        {
            info = -5;
        }
        else if (lwork < System.Math.Max(1, order) && !lquery)
        {
            info = -8;
        }
        // info holds minus the failing argument's position; Truncate receives the positive
        // position.
        if (info != 0)
        {
            this.prefixHelper.Truncate(StringTable.GetString(-1373334812), -info);
            return;
        }
        if (lquery)
        {
            return;
        }
        // Validation leaves only order 0 here, which reports a workspace of 1.
        if (order <= 0)
        {
            work2[1 + ido] = 1d;
            return;
        }
        int ldwork2 = 2;
        k = 0;
        int iws2 = order;
        // Blocking needs 1 < nx < nrhs; if lwork cannot hold order × nx, nx shrinks to lwork /
        // order and the minimum block becomes estimate 2, at least 2.
        if (nx > 1 && nx < nrhs)
        {
            k = System.Math.Max(0, this.costEstimator.Estimate(3, StringTable.GetString(-1373334812), StringTable.GetString(-1373336038), order, n, nrhs, -1));
            if (k < nrhs)
            {
                ldwork = order;
                iws2 = ldwork * nx;
                if (lwork < iws2)
                {
                    nx = lwork / ldwork;
                    ldwork2 = System.Math.Max(2, this.costEstimator.Estimate(2, StringTable.GetString(-1373334812), StringTable.GetString(-1373336038), order, n, nrhs, -1));
                }
            }
        }
        if (nx >= ldwork2 && nx < nrhs && k < nrhs)
        {
            // i2 counts the leading rows handled blockwise: nrhs 10, k 2 and nx 3 give i1 = 7 / 3
            // * 3 = 6 and i2 = min(10, 9) = 9.
            i1 = (nrhs - k - 1) / nx * nx;
            i2 = System.Math.Min(nrhs, i1 + nx);
            k3 = 1;
            while (k3 <= i2)
            {
                colOffset = k3 * nb + incv;
                k5 = i2 + 1;
                while (k5 <= order)
                {
                    a[k5 + colOffset] = 0d;
                    k5++;
                }
                k3++;
            }
        }
        else
        {
            i2 = 0;
        }

        if (i2 < order)
        {
            // Covers rows i2+1 to order from element (i2+1, i2+1); with i2 = 0 this is the whole
            // matrix.
            this.tileBuilder.GenerateQ(order - i2, n - i2, nrhs - i2, ref a, i2 + 1 + (i2 + 1) * nb + incv, nb, w, i2 + 1 + idx, ref work2, col_work, ref k2);
        }
        if (i2 > 0)
        {
            k3 = i1 + 1;
            // nx is at least 2 here, so this tests k3 >= 1: with the numbers above k3 runs 7, 4,
            // 1, and each block is min(nx, nrhs - k3 + 1) = 3 rows high.
            while (-nx >= 0 ? k3 <= 1 : k3 >= 1)
            {
                k4 = System.Math.Min(nx, nrhs - k3 + 1);
                // Rows below the block are updated only when some exist, that is when k3 + k4 <=
                // order.
                if (k3 + k4 <= order)
                {
                    this.runner.FormFactor(StringTable.GetString(-1373335439), StringTable.GetString(-1373335498), n - k3 + 1, k4, ref a, k3 + k3 * nb + incv, nb, w, k3 + idx, ref work2, col_work, ldwork);
                    this.factorizer.ApplyFactor(StringTable.GetString(-1373335364), StringTable.GetString(-1373335307), StringTable.GetString(-1373335439), StringTable.GetString(-1373335498), order - k3 - k4 + 1, n - k3 + 1, k4, a, k3 + k3 * nb + incv, nb, work2, col_work, ldwork, ref a, k3 + k4 + k3 * nb + incv, nb, ref work2, k4 + 1 + ido, ldwork);
                }
                this.tileBuilder.GenerateQ(k4, n - k3 + 1, k4, ref a, k3 + k3 * nb + incv, nb, w, k3 + idx, ref work2, col_work, ref k2);
                // After GenerateQ on the block, columns 1 to k3-1 of its rows are cleared.
                k5 = 1;
                while (k5 <= k3 - 1)
                {
                    colOffset = k5 * nb + incv;
                    k = k3;
                    while (k <= k3 + k4 - 1)
                    {
                        a[k + colOffset] = 0d;
                        k++;
                    }
                    k5++;
                }
                k3 += -nx;
            }
        }
        // Replaces the early estimate: order when the crossover was not below nrhs, otherwise
        // order times the original nx.
        work2[1 + ido] = iws2;
    }
}
