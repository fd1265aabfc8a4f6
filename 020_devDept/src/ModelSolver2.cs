/*
 * Applies per-node factors of a binary-tree decomposition to rhsCount right-hand-side columns,
 * moving data between b and bx. The factors are leaf blocks of u and vt plus per-level merge data.
 * Solve validates its arguments and has treeLayout write a node table into iwork. It then runs one
 * of two opposite passes: computeMode 0 starts at the leaves and merges up to the root, while
 * computeMode 1 merges from the root down and ends at the leaves. All arrays are addressed 1-based
 * and column-major through offset shifts.
 */
using System;
using System.Runtime.CompilerServices;

internal sealed class ModelSolver2
{
	private VectorCopier vectorCopier;

	private ArrayAllocator arrayAllocator;

	private SolverCore2 solverCore;

	private BinaryTreeLayout treeLayout;

	private PrefixHelper prefixHelper;

	public ModelSolver2(VectorCopier vectorCopier, ArrayAllocator arrayAllocator, SolverCore2 solverCore, BinaryTreeLayout treeLayout, PrefixHelper prefixHelper)
	{
		this.vectorCopier = vectorCopier;
		this.arrayAllocator = arrayAllocator;
		this.solverCore = solverCore;
		this.treeLayout = treeLayout;
		this.prefixHelper = prefixHelper;
	}

	/// <summary>
	/// Builds its collaborators itself, sharing one LetterComparer, PrefixHelper and CacheHolder
	/// among the components that take them. Objects not kept in fields reach Solve through
	/// solverCore and arrayAllocator.
	/// </summary>
	public ModelSolver2()
	{
		VectorCopier vectorCopier = new VectorCopier();
		LetterComparer letterComparer = new LetterComparer();
		PrefixHelper prefixHelper = new PrefixHelper();
		CacheHolder cacheHolder = new CacheHolder();
		Config config = new Config();
		Matrix2 matrix = new Matrix2();
		ConvergenceTracker convergenceTracker = new ConvergenceTracker();
		BinaryTreeLayout treeLayout = new BinaryTreeLayout();
		ArrayAllocator arrayAllocator = new ArrayAllocator(letterComparer, prefixHelper);
		BlockTransform blockTransform = new BlockTransform(letterComparer, prefixHelper);
		Evaluator evaluator = new Evaluator(letterComparer);
		ParallelPlan parallelPlan = new ParallelPlan(cacheHolder);
		SeriesExpander seriesExpander = new SeriesExpander(cacheHolder);
		CopyPolicy copyPolicy = new CopyPolicy(cacheHolder);
		ComputeOptions computeOptions = new ComputeOptions(cacheHolder, parallelPlan, seriesExpander, copyPolicy);
		ConstantTable constantTable = new ConstantTable(letterComparer, computeOptions);
		BandSolver bandSolver = new BandSolver(letterComparer, constantTable, prefixHelper);
		SolverCore2 solverCore = new SolverCore2(vectorCopier, blockTransform, evaluator, bandSolver, config, matrix, prefixHelper, cacheHolder, convergenceTracker);
		this.vectorCopier = vectorCopier;
		this.arrayAllocator = arrayAllocator;
		this.solverCore = solverCore;
		this.treeLayout = treeLayout;
		this.prefixHelper = prefixHelper;
	}

	public void Solve(int computeMode, int smallSize, int n, int rhsCount, ref double[] b, int bOffset, int ldb, ref double[] bx, int bxOffset, int ldbx, double[] u, int uOffset, int ldu, double[] vt, int vtOffset, int[] k, int kOffset, double[] difl, int diflOffset, double[] difr, int difrOffset, double[] z, int zOffset, double[] poles, int polesOffset, int[] givPtr, int givPtrOffset, int[] givCol, int givColOffset, int ldGivCol, int[] perm, int permOffset, double[] givNum, int givNumOffset, double[] c, int cOffset, double[] s, int sOffset, ref double[] work, int workOffset, ref int[] iwork, int iworkOffset, ref int info)
	{
		int i, ic, nl, nr, nlf, nrf, j, lvl, lvl2, lf, ll, sqre, nlp1, nrp1;
		int nlvl = 0;
		int nd = 0;
		// Element (r, c) of b sits at r + c * ldb + bShift, so r = 3, c = 1, ldb = 10 and bOffset
		// = 0 give index 2. The ldu and ldGivCol shifts below follow the same rule, and vectors
		// such as k and iwork drop the column term.
		int bShift = -1 - ldb + bOffset;
		int bxShift = -1 - ldbx + bxOffset;
		int uShift = -1 - ldu + uOffset;
		int vtShift = -1 - ldu + vtOffset;
		int kShift = -1 + kOffset;
		int diflShift = -1 - ldu + diflOffset;
		int difrShift = -1 - ldu + difrOffset;
		int zShift = -1 - ldu + zOffset;
		int polesShift = -1 - ldu + polesOffset;
		int givPtrShift = -1 + givPtrOffset;
		int givColShift = -1 - ldGivCol + givColOffset;
		int permShift = -1 - ldGivCol + permOffset;
		int givNumShift = -1 - ldu + givNumOffset;
		int cShift = -1 + cOffset;
		int sShift = -1 + sOffset;
		int iworkShift = -1 + iworkOffset;
		// A negative info identifies the first failing check below: smallSize must be at least 3,
		// n at least smallSize, and each leading dimension at least n.
		info = 0;
		if (computeMode < 0 || computeMode > 1) {
			info = -1;
		} else if (smallSize < 3) {
			info = -2;
		} else if (n < smallSize) {
			info = -3;
		} else if (rhsCount < 1) {
			info = -4;
		} else if (ldb < n) {
			info = -6;
		} else if (ldbx < n) {
			info = -8;
		} else if (ldu < n) {
			info = -10;
		} else if (ldGivCol < n) {
			info = -19;
		}
		if (info != 0) {
			prefixHelper.Truncate(StringTable.GetString(-1373334337), -info);
			return;
		}
		// iwork holds three runs of n entries starting at positions 1, n + 1 and 2n + 1. They are
		// read below as each node's center row ic and its left and right sizes nl and nr;
		// ComputeLayout also sets nlvl and nd.
		int inode = 1;
		int ndiml = inode + n;
		int ndimr = ndiml + n;
		treeLayout.ComputeLayout(n, ref nlvl, ref nd, ref iwork, inode + iworkShift, ref iwork, ndiml + iworkShift, ref iwork, ndimr + iworkShift, smallSize);
		if (computeMode != 1) {
			// Leaves are nodes (nd + 1) / 2 through nd, so nd = 7 gives leaves 4 to 7. A leaf's
			// left block starts at row nlf = ic - nl and its right block at nrf = ic + 1.
			for (i = (nd + 1) / 2; i <= nd; i++) {
				ic = iwork[inode + i - 1 + iworkShift];
				nl = iwork[ndiml + i - 1 + iworkShift];
				nr = iwork[ndimr + i - 1 + iworkShift];
				nlf = ic - nl;
				nrf = ic + 1;
				arrayAllocator.Multiply(StringTable.GetString(-1373335763), StringTable.GetString(-1373335999), nl, rhsCount, nl, 1.0, u, nlf + ldu + uShift, ldu, b, nlf + ldb + bShift, ldb, 0.0, ref bx, nlf + ldbx + bxShift, ldbx);
				arrayAllocator.Multiply(StringTable.GetString(-1373335763), StringTable.GetString(-1373335999), nr, rhsCount, nr, 1.0, u, nrf + ldu + uShift, ldu, b, nrf + ldb + bShift, ldb, 0.0, ref bx, nrf + ldbx + bxShift, ldbx);
			}
			// Row ic of each node lies between its two blocks and is covered by no leaf product,
			// so it is copied from b to bx.
			for (i = 1; i <= nd; i++) {
				ic = iwork[inode + i - 1 + iworkShift];
				vectorCopier.CopyStrided(rhsCount, b, ic + ldb + bShift, ldb, ref bx, ic + ldbx + bxShift, ldbx);
			}
			// j counts nodes down from 2^nlvl. With nlvl = 2, nodes 2 and 3 get 3 and 2 and the
			// root gets 1, matching the mode 1 loop, so each node reads the same givPtr, k, c and
			// s entries in both modes.
			j = (int)Math.Pow(2.0, nlvl);
			sqre = 0;
			for (lvl = nlvl; lvl >= 1; lvl--) {
				// Level lvl holds nodes 2^(lvl - 1) to 2^lvl - 1. Its data is in column lvl of
				// perm, difl and z and in column lvl2 of the other per-level arrays, so level 3
				// reads column 5.
				lvl2 = 2 * lvl - 1;
				if (lvl == 1) {
					lf = 1;
					ll = 1;
				} else {
					lf = (int)Math.Pow(2.0, lvl - 1);
					ll = 2 * lf - 1;
				}
				for (i = lf; i <= ll; i++) {
					ic = iwork[inode + i - 1 + iworkShift];
					nl = iwork[ndiml + i - 1 + iworkShift];
					nr = iwork[ndimr + i - 1 + iworkShift];
					nlf = ic - nl;
					j--;
					// Here bx is the input and b the output, the reverse of mode 1, and sqre is
					// always 0.
					solverCore.ApplyMergeFactors(computeMode, nl, nr, sqre, rhsCount, ref bx, nlf + ldbx + bxShift, ldbx, ref b, nlf + ldb + bShift, ldb, perm, nlf + lvl * ldGivCol + permShift, givPtr[j + givPtrShift], givCol, nlf + lvl2 * ldGivCol + givColShift, ldGivCol, givNum, nlf + lvl2 * ldu + givNumShift, ldu, poles, nlf + lvl2 * ldu + polesShift, difl, nlf + lvl * ldu + diflShift, difr, nlf + lvl2 * ldu + difrShift, z, nlf + lvl * ldu + zShift, k[j + kShift], c[j + cShift], s[j + sShift], ref work, workOffset, ref info);
				}
			}
			return;
		}
		j = 0;
		for (lvl = 1; lvl <= nlvl; lvl++) {
			lvl2 = 2 * lvl - 1;
			if (lvl == 1) {
				lf = 1;
				ll = 1;
			} else {
				lf = (int)Math.Pow(2.0, lvl - 1);
				ll = 2 * lf - 1;
			}
			// Mode 1 walks right to left within a level, so j runs 1, 2, 3 over nodes 1, 3, 2 when
			// nlvl = 2. The rightmost node gets sqre 0 and the others get 1.
			for (i = ll; i >= lf; i--) {
				ic = iwork[inode + i - 1 + iworkShift];
				nl = iwork[ndiml + i - 1 + iworkShift];
				nr = iwork[ndimr + i - 1 + iworkShift];
				nlf = ic - nl;
				if (i == ll) {
					sqre = 0;
				} else {
					sqre = 1;
				}
				j++;
				solverCore.ApplyMergeFactors(computeMode, nl, nr, sqre, rhsCount, ref b, nlf + ldb + bShift, ldb, ref bx, nlf + ldbx + bxShift, ldbx, perm, nlf + lvl * ldGivCol + permShift, givPtr[j + givPtrShift], givCol, nlf + lvl2 * ldGivCol + givColShift, ldGivCol, givNum, nlf + lvl2 * ldu + givNumShift, ldu, poles, nlf + lvl2 * ldu + polesShift, difl, nlf + lvl * ldu + diflShift, difr, nlf + lvl2 * ldu + difrShift, z, nlf + lvl * ldu + zShift, k[j + kShift], c[j + cShift], s[j + sShift], ref work, workOffset, ref info);
			}
		}
		// Each leaf block takes one extra row, nl + 1 and nr + 1, except the right block of the
		// last leaf, which keeps nr rows.
		for (i = (nd + 1) / 2; i <= nd; i++) {
			ic = iwork[inode + i - 1 + iworkShift];
			nl = iwork[ndiml + i - 1 + iworkShift];
			nr = iwork[ndimr + i - 1 + iworkShift];
			nlp1 = nl + 1;
			if (i == nd) {
				nrp1 = nr;
			} else {
				nrp1 = nr + 1;
			}
			nlf = ic - nl;
			nrf = ic + 1;
			arrayAllocator.Multiply(StringTable.GetString(-1373335763), StringTable.GetString(-1373335999), nlp1, rhsCount, nlp1, 1.0, vt, nlf + ldu + vtShift, ldu, b, nlf + ldb + bShift, ldb, 0.0, ref bx, nlf + ldbx + bxShift, ldbx);
			arrayAllocator.Multiply(StringTable.GetString(-1373335763), StringTable.GetString(-1373335999), nrp1, rhsCount, nrp1, 1.0, vt, nrf + ldu + vtShift, ldu, b, nrf + ldb + bShift, ldb, 0.0, ref bx, nrf + ldbx + bxShift, ldbx);
		}
	}
}
