/*
 * Applies the k vectors stored in a, with their scalars in tau, to the matrix c from the left or
 * right, following the LAPACK calling style. Arguments are checked first, and a bad one sets info
 * to minus its position. An lwork of -1 only reports the workspace size in work. When the
 * estimated block size fits the workspace and is below k, the vectors are handled in blocks: each
 * block is first turned into a triangular factor in factorBuffer, then applied to c. Otherwise the
 * whole job goes to the unblocked fallbackProcessor.
 */
using System;

internal sealed class BlockProcessor
{
    private LetterComparer letters;
    private CostEstimator costEstimator;
    private CoreFactorizer coreFactorizer;
    private BlockRunner blockRunner;
    private RqReflectorApplier fallbackProcessor;
    private PrefixHelper prefixHelper;
    /// <summary>
    /// Scratch for one triangular factor with leading dimension 65: 65 * 64 = 4160 holds the
    /// largest block, because blockSize is capped at 64.
    /// </summary>
    private double[] factorBuffer = new double[4160];

    public BlockProcessor(LetterComparer letters, CostEstimator costEstimator, CoreFactorizer coreFactorizer, BlockRunner blockRunner, RqReflectorApplier fallbackProcessor, PrefixHelper prefixHelper)
    {
        this.letters = letters;
        this.costEstimator = costEstimator;
        this.coreFactorizer = coreFactorizer;
        this.blockRunner = blockRunner;
        this.fallbackProcessor = fallbackProcessor;
        this.prefixHelper = prefixHelper;
    }

    /// <summary>
    /// Builds every helper itself and shares one LetterComparer and one PrefixHelper among all of
    /// them.
    /// </summary>
    public BlockProcessor()
    {
        LetterComparer comparer = new LetterComparer();
        ConfigBag config = new ConfigBag();
        OptionSet options = new OptionSet();
        VectorCopier copier = new VectorCopier();
        PrefixHelper prefix = new PrefixHelper();
        CostEstimator estimator = new CostEstimator(config, options);
        ArrayAllocator allocator = new ArrayAllocator(comparer, prefix);
        ProgressSink progress = new ProgressSink(comparer, prefix);
        CoreFactorizer factorizer = new CoreFactorizer(comparer, copier, allocator, progress);
        BlockTransform transform = new BlockTransform(comparer, prefix);
        TriangularBandOperations bandOperations = new TriangularBandOperations(comparer, prefix);
        BlockRunner runner = new BlockRunner(transform, bandOperations, comparer);
        IndexMap indexMap = new IndexMap(prefix);
        BandKernel kernel = new BandKernel(transform, indexMap, comparer);
        RqReflectorApplier fallback = new RqReflectorApplier(comparer, kernel, prefix);

        letters = comparer;
        costEstimator = estimator;
        coreFactorizer = factorizer;
        blockRunner = runner;
        fallbackProcessor = fallback;
        prefixHelper = prefix;
    }

    public void ProcessBlock(string side, string trans, int m, int n, int k, ref double[] a, int offsetA, int lda, double[] tau, int offsetTau, ref double[] c, int offsetC, int ldc, ref double[] work, int offsetWork, int lwork, ref int info)
    {
        int blockSize = 0;
        int optimalWork = 0;
        int innerInfo = 0;
        int rows = 0;
        int columns = 0;
        string transposeFlag = new string(' ', 1);
        // These shifts let the 1-based indexing below address the arrays: element (i, j) of a is
        // a[i + j * lda + shiftA], so a[i + lda + shiftA] is row i of column 1, at offsetA + i -
        // 1.
        int shiftA = -1 - lda + offsetA;
        int shiftTau = -1 + offsetTau;
        int shiftWork = -1 + offsetWork;

        side = side.Substring(0, 1);
        trans = trans.Substring(0, 1);
        info = 0;
        bool left = letters.AreLettersEqual(side, StringTable.GetString(-1373335991));
        bool noTranspose = letters.AreLettersEqual(trans, StringTable.GetString(-1373335999));
        bool query = lwork == -1;

        // order is the dimension of c on the side being multiplied (m on the left, n on the
        // right); workRows is the other dimension, at least 1, and sizes one workspace block
        // column.
        int order;
        int workRows;
        if (left)
        {
            order = m;
            workRows = Math.Max(1, n);
        }
        else
        {
            order = n;
            workRows = Math.Max(1, m);
        }

        // Checks stop at the first failure, so info names only the earliest bad argument; k may
        // not exceed order, and lda is checked against k rather than order.
        if (!left && !letters.AreLettersEqual(side, StringTable.GetString(-1373335620)))
            info = -1;
        else if (!noTranspose && !letters.AreLettersEqual(trans, StringTable.GetString(-1373335763)))
            info = -2;
        else if (m < 0)
            info = -3;
        else if (n < 0)
            info = -4;
        else if (k < 0 || k > order)
            info = -5;
        else if (lda < Math.Max(1, k))
            info = -7;
        else if (ldc < Math.Max(1, m))
            info = -10;

        if (info == 0)
        {
            if (m == 0 || n == 0)
            {
                optimalWork = 1;
            }
            else
            {
                blockSize = Math.Min(64, costEstimator.Estimate(1, StringTable.GetString(-1373335148), side + trans, m, n, k, -1));
                optimalWork = workRows * blockSize;
            }
            // The optimal size is written to work[offsetWork] before the lwork check so that a
            // query returns it; the smallest accepted lwork is workRows.
            work[1 + shiftWork] = optimalWork;
            if (lwork < workRows && !query)
                info = -12;
        }

        if (info != 0)
        {
            // Passes the positive argument position, with the routine name from the string table,
            // and returns without touching c.
            prefixHelper.Truncate(StringTable.GetString(-1373335148), -info);
            return;
        }
        if (query)
            return;
        if (m == 0 || n == 0)
            return;

        int minimumBlock = 2;
        int ldwork = workRows;
        // When the workspace is too small for the full block, blockSize shrinks to what fits: with
        // workRows = 100 and lwork = 250 it becomes 2, and a second estimate sets the smallest
        // block worth using.
        if (blockSize > 1 && blockSize < k)
        {
            if (lwork < workRows * blockSize)
            {
                blockSize = lwork / ldwork;
                minimumBlock = Math.Max(2, costEstimator.Estimate(2, StringTable.GetString(-1373335148), side + trans, m, n, k, -1));
            }
        }

        // A block below minimumBlock, or one covering all k vectors, goes to the unblocked
        // fallback.
        if (blockSize < minimumBlock || blockSize >= k)
        {
            fallbackProcessor.SolveBanded(side, trans, m, n, k, ref a, offsetA, lda, tau, offsetTau, ref c, offsetC, ldc, ref work, offsetWork, ref innerInfo);
        }
        else
        {
            int first;
            int last;
            int step;
            // Left with transpose, or right without it, walks the blocks forward; the other cases
            // walk backward from the last, possibly partial, block. For k = 10 and blockSize = 4,
            // forward gives i = 1, 5, 9 with widths 4, 4, 2; backward starts at (9 / 4) * 4 + 1 =
            // 9 and gives i = 9, 5, 1.
            if (left && !noTranspose || !left && noTranspose)
            {
                first = 1;
                last = k;
                step = blockSize;
            }
            else
            {
                first = (k - 1) / blockSize * blockSize + 1;
                last = 1;
                step = -blockSize;
            }

            // The dimension of c that is not reduced stays fixed for every block; the other one is
            // set per block below.
            if (left)
                columns = n;
            else
                rows = m;

            if (noTranspose)
                MathHelper.Assign(ref transposeFlag, StringTable.GetString(-1373335763));
            else
                MathHelper.Assign(ref transposeFlag, StringTable.GetString(-1373335999));

            for (int i = first; step >= 0 ? i <= last : i >= last; i += step)
            {
                int width = Math.Min(blockSize, k - i + 1);
                // Forms the triangular factor of width vectors starting at row i of column 1 in a,
                // over a length of order - k + i + width - 1, into factorBuffer with leading
                // dimension 65.
                blockRunner.FormFactor(StringTable.GetString(-1373335276), StringTable.GetString(-1373335498), order - k + i + width - 1, width, ref a, i + lda + shiftA, lda, tau, i + shiftTau, ref factorBuffer, 0, 65);

                // Only the leading part of c reached by this block is passed: for m = 20, k = 10,
                // i = 1 and width = 4 on the left, rows = 14.
                if (left)
                    rows = m - k + i + width - 1;
                else
                    columns = n - k + i + width - 1;

                coreFactorizer.ApplyFactor(side, transposeFlag, StringTable.GetString(-1373335276), StringTable.GetString(-1373335498), rows, columns, width, a, i + lda + shiftA, lda, factorBuffer, 0, 65, ref c, offsetC, ldc, ref work, offsetWork, ldwork);
            }
        }

        // ApplyFactor and the fallback both receive work as scratch, so the optimal size is stored
        // in its first entry again.
        work[1 + shiftWork] = optimalWork;
    }
}
