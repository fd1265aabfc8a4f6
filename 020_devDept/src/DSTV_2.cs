/*
 * Holds two separate pieces. BandedSolver checks an n by n matrix and its uplo and diag flags,
 * then processes the matrix either in one InvertTriangular call or block by block through three
 * collaborators. DirectionConverter provides extension methods that turn Xbim vectors, directions
 * and parameter lists into devDept vectors and double arrays. BandedSolver's collaborators are
 * either injected or built by the default constructor, where one LetterComparer and one
 * PrefixHelper are shared by every object that takes them.
 */
using System;
using System.Collections.Generic;

internal sealed class BandedSolver
{
    private LetterComparer letterComparer;

    private CostEstimator costEstimator;

    private ProgressSink progressSink;

    private VectorWriter vectorWriter;

    private PivotSolver pivotSolver;

    private PrefixHelper prefixHelper;

    public BandedSolver(LetterComparer comparer, CostEstimator estimator, ProgressSink sink, VectorWriter writer, PivotSolver pivot, PrefixHelper prefix)
    {
        letterComparer = comparer;
        costEstimator = estimator;
        progressSink = sink;
        vectorWriter = writer;
        pivotSolver = pivot;
        prefixHelper = prefix;
    }

    public BandedSolver()
    {
        LetterComparer comparer = new LetterComparer();
        ConfigBag configBag = new ConfigBag();
        OptionSet options = new OptionSet();
        PrefixHelper prefix = new PrefixHelper();
        Matrix2 matrix = new Matrix2();
        CostEstimator estimator = new CostEstimator(configBag, options);
        ProgressSink sink = new ProgressSink(comparer, prefix);
        VectorWriter writer = new VectorWriter(comparer, prefix);
        TriangularBandOperations bandOperations = new TriangularBandOperations(comparer, prefix);
        PivotSolver pivot = new PivotSolver(comparer, matrix, bandOperations, prefix);
        letterComparer = comparer;
        costEstimator = estimator;
        progressSink = sink;
        vectorWriter = writer;
        pivotSolver = pivot;
        prefixHelper = prefix;
    }

    public void SolveBanded(string uplo, string diag, int n, ref double[] a, int aOffset, int lda, ref int info)
    {
        int j = 0;
        int jb = 0;
        int nb = 0;
        bool nounit = false;
        bool upper = false;
        // Indexing is 1-based and column-major: entry (i,j) is a[i + j*lda + aBase], that is
        // aOffset + (i-1) + (j-1)*lda. With lda 4 and aOffset 0, entry (2,3) is a[9]. Only the
        // first letter of uplo and diag is compared.
        int aBase = -1 - lda + aOffset;
        uplo = uplo.Substring(0, 1);
        diag = diag.Substring(0, 1);
        info = 0;
        upper = letterComparer.AreLettersEqual(uplo, StringTable.GetString(-1373335983));
        nounit = letterComparer.AreLettersEqual(diag, StringTable.GetString(-1373335999));
        // Only the first failing argument is recorded, as -1, -2, -3 or -5. prefixHelper.Truncate
        // receives the positive value, and the method returns before touching a.
        if (!upper && !letterComparer.AreLettersEqual(uplo, StringTable.GetString(-1373335991)))
        {
            info = -1;
        }
        else if (!nounit && !letterComparer.AreLettersEqual(diag, StringTable.GetString(-1373335983)))
        {
            info = -2;
        }
        else if (n < 0)
        {
            info = -3;
        }
        else if (lda < Math.Max(1, n))
        {
            info = -5;
        }
        if (info != 0)
        {
            prefixHelper.Truncate(StringTable.GetString(-1373333608), -info);
            return;
        }
        if (n == 0)
        {
            return;
        }
        // With nounit set, a zero diagonal entry ends the method with info holding its 1-based
        // index; for example, a zero at (2,2) returns info 2. A full scan without a zero resets
        // info to 0.
        if (nounit)
        {
            info = 1;
            while (info <= n)
            {
                if (a[info + info * lda + aBase] == 0.0)
                {
                    return;
                }
                info++;
            }
            info = 0;
        }
        nb = costEstimator.Estimate(1, StringTable.GetString(-1373333608), uplo + diag, n, -1, -1, -1);
        // A block size of 1 or less, or one that covers all n columns, falls back to a single
        // InvertTriangular call over the whole matrix.
        if (nb <= 1 || nb >= n)
        {
            pivotSolver.InvertTriangular(uplo, diag, n, ref a, aOffset, lda, ref info);
            return;
        }
        // Blocks run forward: with n 10 and nb 4, j takes 1, 5 and 9 with widths 4, 4 and 2. Each
        // block first updates the j - 1 rows above it through the two calls, then handles its own
        // diagonal block.
        if (upper)
        {
            j = 1;
            while (j <= n)
            {
                jb = Math.Min(nb, n - j + 1);
                progressSink.ApplyTriangular(StringTable.GetString(-1373335729), StringTable.GetString(-1373335794), StringTable.GetString(-1373335686), diag, j - 1, jb, 1.0, a, aOffset, lda, ref a, 1 + j * lda + aBase, lda);
                vectorWriter.SolveTriangular(StringTable.GetString(-1373335364), StringTable.GetString(-1373335794), StringTable.GetString(-1373335686), diag, j - 1, jb, -1.0, a, j + j * lda + aBase, lda, ref a, 1 + j * lda + aBase, lda);
                pivotSolver.InvertTriangular(StringTable.GetString(-1373335794), diag, jb, ref a, j + j * lda + aBase, lda, ref info);
                j += nb;
            }
            return;
        }
        // Blocks run backward from the start of the last block, (n - 1) / nb * nb + 1. With n 10
        // and nb 4, j takes 9, 5 and 1 with widths 2, 4 and 4. The two update calls need rows
        // below the block, so the last block, where j + jb exceeds n, skips them.
        j = (n - 1) / nb * nb + 1;
        while (j >= 1)
        {
            jb = Math.Min(nb, n - j + 1);
            if (j + jb <= n)
            {
                progressSink.ApplyTriangular(StringTable.GetString(-1373335729), StringTable.GetString(-1373335742), StringTable.GetString(-1373335686), diag, n - j - jb + 1, jb, 1.0, a, j + jb + (j + jb) * lda + aBase, lda, ref a, j + jb + j * lda + aBase, lda);
                vectorWriter.SolveTriangular(StringTable.GetString(-1373335364), StringTable.GetString(-1373335742), StringTable.GetString(-1373335686), diag, n - j - jb + 1, jb, -1.0, a, j + j * lda + aBase, lda, ref a, j + jb + j * lda + aBase, lda);
            }
            pivotSolver.InvertTriangular(StringTable.GetString(-1373335742), diag, jb, ref a, j + j * lda + aBase, lda, ref info);
            j -= nb;
        }
    }
}

internal static class DirectionConverter
{
    internal static devDept.Geometry.Vector3D ToVector3D(this Xbim.Common.Geometry.XbimVector3D vec)
    {
        return new devDept.Geometry.Vector3D(vec.X, vec.Y, vec.Z);
    }

    internal static devDept.Geometry.Vector3D ToVector3D(this Xbim.Ifc4.Interfaces.IIfcVector vec)
    {
        devDept.Geometry.Vector3D result = vec.Orientation.ToVector3D();
        result.Length = (double)vec.Magnitude;
        return result;
    }

    /// <summary>
    /// A two-dimensional direction gets z 0 instead of reading dir.Z. The IIfcVector overload above
    /// goes through this one for its Orientation before Magnitude sets the length.
    /// </summary>
    internal static devDept.Geometry.Vector3D ToVector3D(this Xbim.Ifc4.Interfaces.IIfcDirection dir)
    {
        double z = ((dir.Dim == (Xbim.Ifc4.GeometryResource.IfcDimensionCount)2L) ? 0.0 : dir.Z);
        return new devDept.Geometry.Vector3D(dir.X, dir.Y, z);
    }

    /// <summary>
    /// Copies the values in list order, so an empty set yields an empty array. The Ifc2x3 overload
    /// below does the same.
    /// </summary>
    internal static double[] ToDoubleArray(this Xbim.Common.IItemSet<Xbim.Ifc4.MeasureResource.IfcParameterValue> parValue)
    {
        IList<Xbim.Ifc4.MeasureResource.IfcParameterValue> values = parValue;
        double[] array = new double[values.Count];
        for (int i = 0; i < values.Count; i++)
        {
            array[i] = (double)values[i];
        }
        return array;
    }

    internal static double[] ToDoubleArray(this Xbim.Common.IItemSet<Xbim.Ifc2x3.MeasureResource.IfcParameterValue> parValue)
    {
        IList<Xbim.Ifc2x3.MeasureResource.IfcParameterValue> values = parValue;
        double[] array = new double[values.Count];
        for (int i = 0; i < values.Count; i++)
        {
            array[i] = (double)values[i];
        }
        return array;
    }
}
