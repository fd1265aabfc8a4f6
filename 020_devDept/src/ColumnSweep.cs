/*
 * Checks its arguments, then asks mapper.SolveSecularEquation for a root in values and a vector in
 * vectors for each column from start to stop, and finally writes reweighted, normalized columns to
 * result. All arrays are read with 1-based indices through shift variables, so matrix element (i,
 * j) lives at i + j * stride + shift. The parameterless constructor builds its own collaborators,
 * with one CacheHolder shared among them.
 */
using MathNet.Numerics.LinearAlgebra;
using System;

internal sealed class ColumnSweep
{
	private CacheHolder cache;
	private ConvergenceTracker tracker;
	private VectorCopier copier;
	private BlockMapper mapper;
	private PrefixHelper prefixHelper;
	public ColumnSweep(CacheHolder cache, ConvergenceTracker tracker, VectorCopier copier, BlockMapper mapper, PrefixHelper prefixHelper)
	{
		this.cache = cache;
		this.tracker = tracker;
		this.copier = copier;
		this.mapper = mapper;
		this.prefixHelper = prefixHelper;
	}
    public ColumnSweep()
    {
        CacheHolder cacheHolder = new CacheHolder();
        ConvergenceTracker convergenceTracker = new ConvergenceTracker();
        VectorCopier vectorCopier = new VectorCopier();
        LetterComparer comparer = new LetterComparer();
        OrderTable orderTable = new OrderTable();
        PrefixHelper helper = new PrefixHelper();
        ParallelPlan plan = new ParallelPlan(cacheHolder);
        SeriesExpander expander = new SeriesExpander(cacheHolder);
        CopyPolicy policy = new CopyPolicy(cacheHolder);
        ComputeOptions options = new ComputeOptions(cacheHolder, plan, expander, policy);
        ConstantTable constants = new ConstantTable(comparer, options);
        MatrixFormatter formatter = new MatrixFormatter(constants);
        BlockMapper blockMapper = new BlockMapper(constants, orderTable, formatter);
        cache = cacheHolder;
        tracker = convergenceTracker;
        copier = vectorCopier;
        mapper = blockMapper;
        prefixHelper = helper;
    }
	public void SolveBanded(int count, int start, int stop, int size, ref double[] values, int valuesOffset, ref double[] vectors, int vectorsOffset, int vectorsStride, double rho, ref double[] poles, int polesOffset, ref double[] weights, int weightsOffset, ref double[] result, int resultOffset, int resultStride, ref int info)
	{
		int row = 0;
		int col = 0;
		int vectorBase;
		int polesShift;
		int vectorsShift;
		int weightsShift;
		int resultShift;
		double norm = 0.0;
		int sourceBase = 0;
		int resultBase = 0;
		vectorBase = 0;
		// With offset 0 and stride 4, element (1,1) maps to 1 + 4 - 1 - 4 = 0 and element (2,3)
		// maps to 2 + 12 - 5 = 9, which is column-major order.
		int valuesShift = -1 + valuesOffset;
		vectorsShift = -1 - vectorsStride + vectorsOffset;
		polesShift = -1 + polesOffset;
		weightsShift = -1 + weightsOffset;
		resultShift = -1 - resultStride + resultOffset;
		info = 0;
		// The first failed check sets its own negative code and skips the rest. The positive code
		// then goes to prefixHelper.Truncate and nothing is computed.
		if (count < 0)
		{
			info = -1;
		}
		else if ((start < 1) || (start > Math.Max(1, count)))
		{
			info = -2;
		}
		else if ((Math.Max(1, stop) < start) || (stop > Math.Max(1, count)))
		{
			info = -3;
		}
		else if (size < count)
		{
			info = -4;
		}
		else if (vectorsStride < Math.Max(1, count))
		{
			info = -7;
		}
		else if (resultStride < Math.Max(1, count))
		{
			info = -12;
		}
		if (info != 0)
		{
			prefixHelper.Truncate(StringTable.GetString(-1373334700), -info);
			return;
		}
		if (count == 0)
		{
			return;
		}
		row = 1;
		while (row <= size)
		{
			// Each of the first size poles, not just the first count, is replaced by cache.Add(p,
			// p) minus p before any column uses it.
			poles[row + polesShift] = cache.Add(poles[row + polesShift], poles[row + polesShift]) - poles[row + polesShift];
			row++;
		}
		col = start;
		while (col <= stop)
		{
			// Column col of vectors starts at 1 + col * vectorsStride + vectorsShift. A nonzero
			// info from the solver ends the method and leaves later columns and result untouched.
			mapper.SolveSecularEquation(count, col, poles, polesOffset, weights, weightsOffset, ref vectors, 1 + col * vectorsStride + vectorsShift, rho, ref values[col + valuesShift], ref info);
			if (info != 0)
			{
				return;
			}
			col++;
		}
		// With one or two columns, the solved vectors are copied into result unchanged, with no
		// reweighting or normalization.
		if ((count == 1) || (count == 2))
		{
			row = 1;
			while (row <= count)
			{
				resultBase = row * resultStride + resultShift;
				sourceBase = row * vectorsStride + vectorsShift;
				col = 1;
				while (col <= count)
				{
					result[col + resultBase] = vectors[col + sourceBase];
					col++;
				}
				row++;
			}
		}
		else
		{
			// The original weights are saved in column 1 of result because weights is overwritten
			// next and their signs are read back at the square-root step. The step of stride + 1
			// then walks the diagonal of vectors into weights.
			copier.CopyStrided(count, weights, weightsOffset, 1, ref result, resultOffset, 1);
			copier.CopyStrided(count, vectors, vectorsOffset, vectorsStride + 1, ref weights, weightsOffset, 1);
			col = 1;
			while (col <= count)
			{
				vectorBase = col * vectorsStride + vectorsShift;
				row = 1;
				while (row <= col - 1)
				{
					// Row col is skipped. Each weights[row] therefore ends as vectors(row,row)
					// times the product over every other column of vectors(row,col) / (poles[row]
					// - poles[col]).
					weights[row + weightsShift] = weights[row + weightsShift] * (vectors[row + vectorBase] / (poles[row + polesShift] - poles[col + polesShift]));
					row++;
				}
				vectorBase = col * vectorsStride + vectorsShift;
				row = col + 1;
				while (row <= count)
				{
					weights[row + weightsShift] = weights[row + weightsShift] * (vectors[row + vectorBase] / (poles[row + polesShift] - poles[col + polesShift]));
					row++;
				}
				col++;
			}
			row = 1;
			while (row <= count)
			{
				// Math.Sqrt returns NaN when that product is positive. The root takes the sign of
				// the saved original weight.
				weights[row + weightsShift] = MathHelper.WithSignOf(Math.Sqrt(-weights[row + weightsShift]), result[row + resultStride + resultShift]);
				row++;
			}
			col = 1;
			while (col <= count)
			{
				vectorBase = col * vectorsStride + vectorsShift;
				row = 1;
				while (row <= count)
				{
					vectors[row + vectorBase] = weights[row + weightsShift] / vectors[row + vectorBase];
					row++;
				}
				// Each column is divided by its 2-norm from tracker.Norm2. A zero norm gives
				// infinite or NaN entries.
				norm = tracker.Norm2(count, vectors, 1 + col * vectorsStride + vectorsShift, 1);
				resultBase = col * resultStride + resultShift;
				vectorBase = col * vectorsStride + vectorsShift;
				row = 1;
				while (row <= count)
				{
					result[row + resultBase] = vectors[row + vectorBase] / norm;
					row++;
				}
				col++;
			}
		}
	}
}
