/*
 * Checks the arguments of a matrix update of c by the factor held in a and tau, reports a
 * workspace size, and then applies the factor either in one unblocked call or block by block. An
 * argument error sets info to a negative code for that argument, reports it through
 * prefixHelper.Truncate and returns. When lwork is -1, the call only writes the optimal workspace
 * size to work[workOffset]. Otherwise, a block size from costEstimator, capped at 64, chooses
 * between frontSolver.MultiplyByQ and a loop. In that loop, blockRunner.FormFactor builds each
 * block's factor in the fixed workspace and coreFactorizer.ApplyFactor applies it to c.
 */
using System;

internal sealed class ElementStore
{
	private LetterComparer letterComparer;

	private CostEstimator costEstimator;

	private CoreFactorizer coreFactorizer;

	private BlockRunner blockRunner;

	private FrontSolver frontSolver;

	private PrefixHelper prefixHelper;

	/// <summary>
	/// Both FormFactor and ApplyFactor use this buffer with a leading dimension of 65, so it holds
	/// 64 columns of 65 entries (65 × 64 = 4160), which matches the cap of 64 on the block size.
	/// </summary>
	private double[] workspace = new double[4160];

	public ElementStore(LetterComparer comparer, CostEstimator estimator, CoreFactorizer factorizer, BlockRunner runner, FrontSolver solver, PrefixHelper helper)
	{
		letterComparer = comparer;
		costEstimator = estimator;
		coreFactorizer = factorizer;
		blockRunner = runner;
		frontSolver = solver;
		prefixHelper = helper;
	}

	/// <summary>
	/// A single LetterComparer and a single PrefixHelper are shared by every helper that takes
	/// them.
	/// </summary>
	public ElementStore()
	{
		LetterComparer comparer = new LetterComparer();
		ConfigBag configBag = new ConfigBag();
		OptionSet optionSet = new OptionSet();
		VectorCopier vectorCopier = new VectorCopier();
		PrefixHelper helper = new PrefixHelper();
		CostEstimator estimator = new CostEstimator(configBag, optionSet);
		ArrayAllocator allocator = new ArrayAllocator(comparer, helper);
		ProgressSink progressSink = new ProgressSink(comparer, helper);
		CoreFactorizer factorizer = new CoreFactorizer(comparer, vectorCopier, allocator, progressSink);
		BlockTransform blockTransform = new BlockTransform(comparer, helper);
		TriangularBandOperations bandOperations = new TriangularBandOperations(comparer, helper);
		BlockRunner runner = new BlockRunner(blockTransform, bandOperations, comparer);
		IndexMap indexMap = new IndexMap(helper);
		BandKernel bandKernel = new BandKernel(blockTransform, indexMap, comparer);
		FrontSolver solver = new FrontSolver(comparer, bandKernel, helper);
		letterComparer = comparer;
		costEstimator = estimator;
		coreFactorizer = factorizer;
		blockRunner = runner;
		frontSolver = solver;
		prefixHelper = helper;
	}

	public void ProcessBlock(string side, string trans, int m, int n, int k, ref double[] a, int aOffset, int lda, double[] tau, int tauOffset, ref double[] c, int cOffset, int ldc, ref double[] work, int workOffset, int lwork, ref int info)
	{
		int blockSize = 0;
		int minBlockSize = 0;
		int order = 0;
		int width = 0;
		int blockLength = 0;
		int first = 0;
		int last = 0;
		int step = 0;
		int rowCount = 0;
		int columnCount = 0;
		int requiredWork = 0;
		int optimalWork = 0;
		int innerInfo = 0;
		int ldwork = 0;
		int workspaceOffset = 0;
		// These shifts turn the 1-based indices used below into array offsets: column i of a
		// starts at 1 + i*lda + aShift, which equals aOffset + (i-1)*lda.
		int aShift = aOffset - 1 - lda;
		int tauShift = tauOffset - 1;
		// Only the first character of side and trans is compared, and an empty string makes
		// Substring throw.
		side = side.Substring(0, 1);
		trans = trans.Substring(0, 1);
		info = 0;
		bool left = letterComparer.AreLettersEqual(side, StringTable.GetString(-1373335991));
		bool noTranspose = letterComparer.AreLettersEqual(trans, StringTable.GetString(-1373335999));
		bool query = lwork == -1;
		// order is the dimension of c on the side where the factor is applied, and width is the
		// other dimension, at least 1; width also serves as the leading dimension of work.
		if (left)
		{
			order = m;
			width = Math.Max(1, n);
		}
		else
		{
			order = n;
			width = Math.Max(1, m);
		}
		// The checks stop at the first failure, so only one code is reported even when several
		// arguments are invalid.
		if (!left && !letterComparer.AreLettersEqual(side, StringTable.GetString(-1373335620)))
		{
			info = -1;
		}
		else if (!noTranspose && !letterComparer.AreLettersEqual(trans, StringTable.GetString(-1373335763)))
		{
			info = -2;
		}
		else if (m < 0)
		{
			info = -3;
		}
		else if (n < 0)
		{
			info = -4;
		}
		else if (k < 0 || k > order)
		{
			info = -5;
		}
		else if (lda < Math.Max(1, order))
		{
			info = -7;
		}
		else if (ldc < Math.Max(1, m))
		{
			info = -10;
		}
		if (info == 0)
		{
			// When c is empty, one workspace element is enough.
			if (m == 0 || n == 0)
			{
				optimalWork = 1;
			}
			else
			{
				// Example: with width 10 and an estimate of 100, blockSize becomes 64 and
				// optimalWork becomes 640.
				blockSize = Math.Min(64, costEstimator.Estimate(1, StringTable.GetString(-1373334268), side + trans, m, n, k, -1));
				optimalWork = width * blockSize;
			}
			work[workOffset] = optimalWork;
			// An lwork below width is rejected unless this is a query, and work[workOffset]
			// already holds the optimal size in either case.
			if (lwork < width && !query)
			{
				info = -12;
			}
		}
		if (info != 0)
		{
			prefixHelper.Truncate(StringTable.GetString(-1373334268), -info);
			return;
		}
		// A query returns after writing the size and leaves c untouched.
		if (query)
		{
			return;
		}
		if (m == 0 || n == 0)
		{
			return;
		}
		minBlockSize = 2;
		ldwork = width;
		// If lwork cannot hold full blocks, the block size shrinks to lwork / width. For example,
		// width 10, blockSize 32 and lwork 200 give 20, and a minimum block size is then fetched
		// with estimate kind 2.
		if (blockSize > 1 && blockSize < k)
		{
			requiredWork = width * blockSize;
			if (lwork < requiredWork)
			{
				blockSize = lwork / ldwork;
				minBlockSize = Math.Max(2, costEstimator.Estimate(2, StringTable.GetString(-1373334268), side + trans, m, n, k, -1));
			}
		}
		else
		{
			requiredWork = width;
		}
		// A block size below the minimum, or one block that covers all k columns, takes the
		// unblocked path.
		if (blockSize < minBlockSize || blockSize >= k)
		{
			frontSolver.MultiplyByQ(side, trans, m, n, k, ref a, aOffset, lda, tau, tauOffset, ref c, cOffset, ldc, ref work, workOffset, ref innerInfo);
		}
		else
		{
			// Blocks run forward from 1 in two side/transpose combinations and backward from the
			// last block start in the other two. For example, k = 10 with blockSize 4 runs
			// backward over starts 9, 5 and 1.
			if ((left && noTranspose) || (!left && !noTranspose))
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
			// Only the dimension along the factor changes per block, and the other stays at its
			// full size.
			if (left)
			{
				columnCount = n;
			}
			else
			{
				rowCount = m;
			}
			int i = first;
			while ((step < 0) ? (i >= last) : (i <= last))
			{
				// The last block can be shorter: with k = 10, blockSize 4 and i = 9, it has 2
				// columns.
				blockLength = Math.Min(blockSize, k - i + 1);
				blockRunner.FormFactor(StringTable.GetString(-1373335276), StringTable.GetString(-1373335453), order - k + i + blockLength - 1, blockLength, ref a, 1 + i * lda + aShift, lda, tau, i + tauShift, ref workspace, workspaceOffset, 65);
				if (left)
				{
					// This limits the rows touched to those the block reaches; for example, m = k
					// = 10, i = 1 and blockLength 4 give 10 - 10 + 1 + 4 - 1 = 4.
					rowCount = m - k + i + blockLength - 1;
				}
				else
				{
					columnCount = n - k + i + blockLength - 1;
				}
				coreFactorizer.ApplyFactor(side, trans, StringTable.GetString(-1373335276), StringTable.GetString(-1373335453), rowCount, columnCount, blockLength, a, 1 + i * lda + aShift, lda, workspace, workspaceOffset, 65, ref c, cOffset, ldc, ref work, workOffset, ldwork);
				i += step;
			}
		}
		// The size is written again because work from workOffset was passed as scratch to the
		// calls above.
		work[workOffset] = optimalWork;
	}
}
