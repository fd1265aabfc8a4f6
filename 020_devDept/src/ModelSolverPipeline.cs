/*
 * Rearranges an order-b column-major matrix stored in C in place and hands the remaining
 * (b-1)-order block to a triangular solver. Arguments are validated first, a size query returns
 * early with the needed workspace, and the stored columns are shifted by one so that either the
 * leading block (upper branch) or the trailing block (lower branch) can be passed on.
 */
using System;
using System.Numerics;

internal sealed class ModelSolverPipeline
{
    private LetterComparer comparer;
    private CostEstimator costEstimator;
    private UpperTriangularSolver upperSolver;
    private LowerTriangularSolver lowerSolver;
    private PrefixHelper prefixHelper;

    public ModelSolverPipeline(LetterComparer a, CostEstimator b, UpperTriangularSolver c, LowerTriangularSolver d, PrefixHelper e)
    {
        comparer = a;
        costEstimator = b;
        upperSolver = c;
        lowerSolver = d;
        prefixHelper = e;
    }

    /// <summary>
    /// Default wiring shares one LetterComparer and one PrefixHelper among the collaborators; the
    /// upper solver runs its kernel through a ParallelExecutor and the lower solver through a
    /// SequentialExecutor.
    /// </summary>
    public ModelSolverPipeline()
    {
        LetterComparer b = new LetterComparer();
        ConfigBag q = new ConfigBag();
        OptionSet options = new OptionSet();
        VectorCopier copier = new VectorCopier();
        PrefixHelper a = new PrefixHelper();
        Matrix2 d = new Matrix2();
        CostEstimator c = new CostEstimator(q, options);
        ArrayAllocator allocator = new ArrayAllocator(b, a);
        ProgressSink progress = new ProgressSink(b, a);
        CoreFactorizer factorizer = new CoreFactorizer(b, copier, allocator, progress);
        BlockTransform transform = new BlockTransform(b, a);
        TriangularBandOperations bandOperations = new TriangularBandOperations(b, a);
        BlockRunner runner = new BlockRunner(transform, bandOperations, b);
        IndexMap indexMap = new IndexMap(a);
        BandKernel kernel = new BandKernel(transform, indexMap, b);
        ParallelExecutor parallel = new ParallelExecutor(kernel, d, a);
        UpperTriangularSolver j = new UpperTriangularSolver(factorizer, runner, parallel, a, c);
        SequentialExecutor sequential = new SequentialExecutor(kernel, d, a);
        LowerTriangularSolver l = new LowerTriangularSolver(factorizer, runner, sequential, a, c);

        comparer = b;
        costEstimator = c;
        upperSolver = j;
        lowerSolver = l;
        prefixHelper = a;
    }

    public void ComputeBandMatrix(string a, int b, ref double[] C, int G, int d, double[] f, int g, ref double[] h, int c, int i, ref int j)
    {
        bool flag;
        bool flag2;
        int n;
        int num10;
        int num11;

        flag2 = false;
        flag = false;
        int num2 = 0;
        int num4 = 0;
        int num5 = 0;
        int innerInfo = 0;
        int num9 = 0;
        // C is addressed 1-based: element (row, col) sits at C[row + col*d + num12], so (1,1) maps
        // to index G; h[1 + num13] is h[c].
        int num12 = -1 - d + G;
        int num13 = -1 + c;
        a = a.Substring(0, 1);
        j = 0;
        // i == -1 marks a size query: arguments are still checked and the needed workspace written
        // to h[c], but C is left unchanged.
        flag2 = i == -1;
        flag = comparer.AreLettersEqual(a, StringTable.GetString(-1373335983));

        // Check order decides the code: -1 unknown letter, -2 negative order, -4 leading dimension
        // below max(1,b), -7 workspace length below max(1,b-1) unless querying.
        if (!flag && !comparer.AreLettersEqual(a, StringTable.GetString(-1373335991)))
        {
            j = -1;
        }
        else if (b < 0)
        {
            j = -2;
        }
        else if (d < Math.Max(1, b))
        {
            j = -4;
        }
        else if (i < Math.Max(1, b - 1) && !flag2)
        {
            j = -7;
        }

        if (j == 0)
        {
            if (flag)
            {
                num4 = costEstimator.Estimate(1, StringTable.GetString(-1373334201), StringTable.GetString(-1373336038), b - 1, b - 1, b - 1, -1);
            }
            else
            {
                num4 = costEstimator.Estimate(1, StringTable.GetString(-1373335289), StringTable.GetString(-1373336038), b - 1, b - 1, b - 1, -1);
            }

            // Workspace is the per-column estimate times max(1, b-1); an estimate of 32 with b = 5
            // gives 128.
            num2 = Math.Max(1, b - 1) * num4;
            h[1 + num13] = num2;
        }

        if (j != 0)
        {
            // A failing check passes the positive code -j to the helper and returns before C is
            // touched.
            prefixHelper.Truncate(StringTable.GetString(-1373334216), -j);
            return;
        }

        if (flag2)
        {
            return;
        }

        // Order 0 needs no work; the workspace value becomes 1.
        if (b == 0)
        {
            h[1 + num13] = 1d;
            return;
        }

        if (flag)
        {
            // Each column n below b takes rows 1..n-1 from column n+1 and gets a zero in row b,
            // moving the stored data one column left.
            for (n = 1; n <= b - 1; n++)
            {
                num10 = n * d + num12;
                num11 = (n + 1) * d + num12;
                for (num5 = 1; num5 <= n - 1; num5++)
                {
                    C[num5 + num10] = C[num5 + num11];
                }
                C[b + n * d + num12] = 0d;
            }
            // The last column becomes a unit vector with 1 on the diagonal, leaving only the
            // leading (b-1)-order block for GenerateQ.
            num11 = b * d + num12;
            for (num5 = 1; num5 <= b - 1; num5++)
            {
                C[num5 + num11] = 0d;
            }
            C[b + b * d + num12] = 1d;
            upperSolver.GenerateQ(b - 1, b - 1, b - 1, ref C, G, d, f, g, ref h, c, i, ref innerInfo);
        }
        else
        {
            // Runs from the last column back so column n reads rows n+1..b of column n-1 before
            // that column is overwritten, moving data one column right with a zero in row 1.
            for (n = b; n >= 2; n--)
            {
                C[1 + n * d + num12] = 0d;
                num10 = n * d + num12;
                num11 = (n - 1) * d + num12;
                for (num5 = n + 1; num5 <= b; num5++)
                {
                    C[num5 + num10] = C[num5 + num11];
                }
            }
            // The first column becomes a unit vector with 1 at the top; index 2 + 2*d + num12 is
            // element (2,2), where the trailing block starts.
            C[1 + d + num12] = 1d;
            num9 = d + num12;
            for (num5 = 2; num5 <= b; num5++)
            {
                C[num5 + num9] = 0d;
            }
            if (b > 1)
            {
                lowerSolver.Generate(b - 1, b - 1, b - 1, ref C, 2 + 2 * d + num12, d, f, g, ref h, c, i, ref innerInfo);
            }
        }

        // h[c] ends up holding the computed workspace size whatever the solver left there.
        h[1 + num13] = num2;
    }
}
