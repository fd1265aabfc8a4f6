/*
 * Applies K transformations to C from the left or the right, optionally transposed, each defined
 * by a scalar from TAU and the entries of a row of A that lie in its last L columns.
 * SolveBandedWithRhs validates the arguments, with an extra check on L, reports the first failure
 * through PrefixHelper.Truncate and calls BandKernelWithRhs.Apply once per transformation. Each
 * step acts on a trailing block of C that starts at row or column I. The parameterless constructor
 * wires its own dependencies around one shared LetterComparer and PrefixHelper.
 */
using System;

internal sealed class RzReflectorApplier
{
	private LetterComparer m_helper;

	private BandKernelWithRhs m_wnd;

	private PrefixHelper m_tol;

	public RzReflectorApplier(LetterComparer helper, BandKernelWithRhs wnd, PrefixHelper tol)
	{
		m_helper = helper;
		m_wnd = wnd;
		m_tol = tol;
	}

	public RzReflectorApplier()
	{
		LetterComparer helper = new LetterComparer();
		ColumnGraph graph = new ColumnGraph();
		VectorCopier copier = new VectorCopier();
		PrefixHelper tol = new PrefixHelper();
		BlockTransform transform = new BlockTransform(helper, tol);
		IndexMap indexMap = new IndexMap(tol);
		BandKernelWithRhs wn = new BandKernelWithRhs(graph, copier, transform, indexMap, helper);

		m_helper = helper;
		m_wnd = wn;
		m_tol = tol;
	}

	public void SolveBandedWithRhs(string SIDE, string TRANS, int M, int N, int K, int L, double[] A, int A_OFFSET, int LDA, double[] TAU, int TAU_OFFSET, ref double[] C, int C_OFFSET, int LDC, ref double[] WORK, int WORK_OFFSET, ref int INFO)
	{
		bool LEFT = false;
		bool NOTRAN = false;
		int I = 0;
		int I1 = 0;
		int I2 = 0;
		int I3 = 0;
		int IC = 0;
		int JA = 0;
		int JC = 0;
		int MI = 0;
		int NI = 0;
		int NQ = 0;
		// Both bases give 1-based column-major addressing: X[i + j*LD + BASE] is element (i, j).
		int A_BASE = -1 - LDA + A_OFFSET;
		int TAU_BASE = -1 + TAU_OFFSET;
		int C_BASE = -1 - LDC + C_OFFSET;

		SIDE = SIDE.Substring(0, 1);
		TRANS = TRANS.Substring(0, 1);
		INFO = 0;
		LEFT = m_helper.AreLettersEqual(SIDE, StringTable.GetString(-1373335991));
		NOTRAN = m_helper.AreLettersEqual(TRANS, StringTable.GetString(-1373335999));
		if (LEFT)
			NQ = M;
		else
			NQ = N;

		// L must lie in 0..M for a left application or 0..N for a right one, otherwise -6; this
		// moves the later codes to -8 for LDA and -11 for LDC.
		if (!LEFT && !m_helper.AreLettersEqual(SIDE, StringTable.GetString(-1373335620)))
			INFO = -1;
		else if (!NOTRAN && !m_helper.AreLettersEqual(TRANS, StringTable.GetString(-1373335763)))
			INFO = -2;
		else if (M < 0)
			INFO = -3;
		else if (N < 0)
			INFO = -4;
		else if (K < 0 || K > NQ)
			INFO = -5;
		else if (L < 0 || (LEFT && L > M) || (!LEFT && L > N))
			INFO = -6;
		else if (LDA < Math.Max(1, K))
			INFO = -8;
		else if (LDC < Math.Max(1, M))
			INFO = -11;

		if (INFO != 0)
		{
			m_tol.Truncate(StringTable.GetString(-1373333782), -INFO);
			return;
		}

		if (M == 0 || N == 0 || K == 0)
			return;

		// Forward order 1..K for left-transposed or right-untransposed, otherwise K..1.
		if ((LEFT && !NOTRAN) || (!LEFT && NOTRAN))
		{
			I1 = 1;
			I2 = K;
			I3 = 1;
		}
		else
		{
			I1 = K;
			I2 = 1;
			I3 = -1;
		}

		// JA is the first of the last L columns of A, for example 5 when M = 6 and L = 2 on the
		// left; the fixed dimension and the fixed C start, column 1 on the left or row 1 on the
		// right, are set once here.
		if (LEFT)
		{
			NI = N;
			JA = M - L + 1;
			JC = 1;
		}
		else
		{
			MI = M;
			JA = N - L + 1;
			IC = 1;
		}

		I = I1;
		while (I3 >= 0 ? I <= I2 : I >= I2)
		{
			if (LEFT)
			{
				MI = M - I + 1;
				IC = I;
			}
			else
			{
				NI = N - I + 1;
				JC = I;
			}

			// A(I, JA) and C(IC, JC) are passed as flat offsets into their arrays; A is not
			// changed around this call.
			m_wnd.Apply(SIDE, MI, NI, L, A, I + JA * LDA + A_BASE, LDA, TAU[I + TAU_BASE], ref C, IC + JC * LDC + C_BASE, LDC, ref WORK, WORK_OFFSET);

			I += I3;
		}
	}
}
