/*
 * Solves a banded system for nrhs right-hand sides stored in b, overwriting b. It uses band
 * storage ab and pivot indices ipiv, which it reads but does not change. Arguments are checked
 * first, and a failure is reported through prefixHelper with the position of the bad argument. One
 * trans option applies the row swaps and multipliers forward and then runs a band triangular solve
 * per column. The other option solves first and then applies the multipliers and swaps from the
 * last column back.
 */
using System;

internal sealed class BandedFactorizer
{
    private LetterComparer letters;
    private BlockTransform transform;
    private IndexMap indexMap;
    private StridedSwapper swapper;
    private ColumnSolver columnSolver;
    private PrefixHelper prefixHelper;

    public BandedFactorizer(LetterComparer comparer, BlockTransform transform, IndexMap indexMap, StridedSwapper swapper, ColumnSolver columnSolver, PrefixHelper prefix)
    {
        letters = comparer;
        this.transform = transform;
        this.indexMap = indexMap;
        this.swapper = swapper;
        this.columnSolver = columnSolver;
        prefixHelper = prefix;
    }
    public BandedFactorizer()
    {
        var comparer = new LetterComparer();
        var prefix = new PrefixHelper();
        var stridedSwapper = new StridedSwapper();
        var blockTransform = new BlockTransform(comparer, prefix);
        var map = new IndexMap(prefix);
        var solver = new ColumnSolver(comparer, prefix);
        letters = comparer;
        transform = blockTransform;
        indexMap = map;
        swapper = stridedSwapper;
        columnSolver = solver;
        prefixHelper = prefix;
    }

    public void Factorize(string trans, int n, int kl, int ku, int nrhs, double[] ab, int abOffset, int ldab, int[] ipiv, int ipivOffset, ref double[] b, int bOffset, int ldb, ref int info)
    {
        int i, j, bBase, pivot, lm;
        bool lnoti = false, notran = false;
        i = 0;
        j = 0;
        int kd = 0;
        pivot = 0;
        lm = 0;
        // These base offsets allow 1-based (row, column) indexing: element (i, j) of ab is ab[i +
        // j * ldab + abBase], so (1, 1) lands on abOffset. The arrays b and ipiv follow the same
        // rule.
        int abBase = -1 - ldab + abOffset;
        int ipivBase = -1 + ipivOffset;
        bBase = -1 - ldb + bOffset;
        trans = trans.Substring(0, 1);
        info = 0;
        notran = letters.AreLettersEqual(trans, StringTable.GetString(-1373335999));
        if (!notran && !letters.AreLettersEqual(trans, StringTable.GetString(-1373335763)) && !letters.AreLettersEqual(trans, StringTable.GetString(-1373335771)))
            info = -1;
        else if (n < 0)
            info = -2;
        else if (kl < 0)
            info = -3;
        else if (ku < 0)
            info = -4;
        else if (nrhs < 0)
            info = -5;
        else if (ldab < 2 * kl + ku + 1)
            info = -7;
        else if (ldb < Math.Max(1, n))
            info = -10;

        if (info != 0)
        {
            prefixHelper.Truncate(StringTable.GetString(-1373335779), -info);
            return;
        }

        if (n == 0 || nrhs == 0)
            return;

        // Column j's multipliers start at band row kd + 1 of ab.
        kd = ku + kl + 1;
        // With kl = 0 there are no multipliers or swaps, so only the triangular solves run.
        lnoti = kl > 0;

        if (notran)
        {

            if (lnoti)
            {
                for (j = 1; j <= n - 1; j++)
                {
                    // Fewer than kl rows remain below the diagonal near the bottom. With n = 5 and
                    // kl = 2, for example, column 4 has lm = 1.
                    lm = Math.Min(kl, n - j);
                    pivot = ipiv[j + ipivBase];

                    // A swap is done only when the stored pivot names another row.
                    if (pivot != j)
                        swapper.SwapStrided(nrhs, ref b, pivot + ldb + bBase, ldb, ref b, j + ldb + bBase, ldb);

                    indexMap.RankOneUpdate(lm, nrhs, -1, ab, kd + 1 + j * ldab + abBase, 1, b, j + ldb + bBase, ldb, ref b, j + 1 + ldb + bBase, ldb);
                }
            }

            i = 1;
            for (; i <= nrhs; i++)
                columnSolver.SolveTriangularBand(StringTable.GetString(-1373335794), StringTable.GetString(-1373335686), StringTable.GetString(-1373335806), n, kl + ku, ab, abOffset, ldab, ref b, 1 + i * ldb + bBase, 1);

            return;
        }

        i = 1;
        for (; i <= nrhs; i++)
            columnSolver.SolveTriangularBand(StringTable.GetString(-1373335794), StringTable.GetString(-1373335307), StringTable.GetString(-1373335806), n, kl + ku, ab, abOffset, ldab, ref b, 1 + i * ldb + bBase, 1);

        if (lnoti)
        {
            // Runs from column n - 1 down to 1, so each multiply and swap mirrors the forward loop
            // in reverse order.
            for (j = n - 1; j >= 1; j += -1)
            {
                lm = Math.Min(kl, n - j);
                transform.MultiplyVector(StringTable.GetString(-1373335307), lm, nrhs, -1, b, j + 1 + ldb + bBase, ldb, ab, kd + 1 + j * ldab + abBase, 1, 1, ref b, j + ldb + bBase, ldb);
                pivot = ipiv[j + ipivBase];
                if (pivot != j)
                    swapper.SwapStrided(nrhs, ref b, pivot + ldb + bBase, ldb, ref b, j + ldb + bBase, ldb);
            }
        }
    }
}
