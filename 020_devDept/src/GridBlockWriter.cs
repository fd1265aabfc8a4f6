/*
 * Solves systems for nrhs right-hand sides held in b, overwriting them, from the triangular parts
 * of a and the row pivots in pivots, in the LAPACK calling style. A bad argument sets info to
 * minus its position and returns before b is touched, and zero sizes return at once. Without
 * transpose, the pivot swaps run first, then two triangular solves with scale 1. Otherwise the two
 * solves run in the opposite order and the swaps come last, with -1 instead of 1 as their final
 * argument.
 */
using System;

internal sealed class GridBlockWriter
{
    private LetterComparer letters;
    private GridFiller gridFiller;
    private VectorWriter vectorWriter;
    private PrefixHelper prefixHelper;

    public GridBlockWriter(LetterComparer letters, GridFiller gridFiller, VectorWriter vectorWriter, PrefixHelper prefixHelper)
    {
        this.letters = letters;
        this.gridFiller = gridFiller;
        this.vectorWriter = vectorWriter;
        this.prefixHelper = prefixHelper;
    }

    public GridBlockWriter()
    {
        LetterComparer comparer = new LetterComparer();
        GridFiller filler = new GridFiller();
        PrefixHelper prefix = new PrefixHelper();
        VectorWriter writer = new VectorWriter(comparer, prefix);

        letters = comparer;
        gridFiller = filler;
        vectorWriter = writer;
        prefixHelper = prefix;
    }

    public void WriteGrid(string trans, int n, int nrhs, double[] a, int offsetA, int lda, int[] pivots, int offsetPivots, ref double[] b, int offsetB, int ldb, ref int info)
    {
        trans = trans.Substring(0, 1);
        info = 0;
        bool noTranspose = letters.AreLettersEqual(trans, StringTable.GetString(-1373335999));

        // Three trans letters are accepted, and either letter other than the no-transpose one
        // selects the transposed path.
        if (!noTranspose && !letters.AreLettersEqual(trans, StringTable.GetString(-1373335763)) && !letters.AreLettersEqual(trans, StringTable.GetString(-1373335771)))
            info = -1;
        else if (n < 0)
            info = -2;
        else if (nrhs < 0)
            info = -3;
        else if (lda < Math.Max(1, n))
            info = -5;
        else if (ldb < Math.Max(1, n))
            info = -8;

        if (info != 0)
        {
            prefixHelper.Truncate(StringTable.GetString(-1373334916), -info);
            return;
        }

        if (n == 0 || nrhs == 0)
            return;

        if (noTranspose)
        {
            gridFiller.SwapRows(nrhs, ref b, offsetB, ldb, 1, n, pivots, offsetPivots, 1);
            vectorWriter.SolveTriangular(StringTable.GetString(-1373335729), StringTable.GetString(-1373335742), StringTable.GetString(-1373335686), StringTable.GetString(-1373335754), n, nrhs, 1d, a, offsetA, lda, ref b, offsetB, ldb);
            vectorWriter.SolveTriangular(StringTable.GetString(-1373335729), StringTable.GetString(-1373335794), StringTable.GetString(-1373335686), StringTable.GetString(-1373335806), n, nrhs, 1d, a, offsetA, lda, ref b, offsetB, ldb);
            return;
        }

        vectorWriter.SolveTriangular(StringTable.GetString(-1373335729), StringTable.GetString(-1373335794), StringTable.GetString(-1373335307), StringTable.GetString(-1373335806), n, nrhs, 1d, a, offsetA, lda, ref b, offsetB, ldb);
        vectorWriter.SolveTriangular(StringTable.GetString(-1373335729), StringTable.GetString(-1373335742), StringTable.GetString(-1373335307), StringTable.GetString(-1373335754), n, nrhs, 1d, a, offsetA, lda, ref b, offsetB, ldb);
        gridFiller.SwapRows(nrhs, ref b, offsetB, ldb, 1, n, pivots, offsetPivots, -1);
    }
}
