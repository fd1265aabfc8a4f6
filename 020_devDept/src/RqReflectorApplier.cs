/*
 * Applies K transformations to the matrix C from the left or the right, optionally transposed,
 * each defined by a row of A and a scalar from TAU. SolveBanded checks the arguments, reports the
 * first bad one through PrefixHelper.Truncate, then calls BandKernel.ApplyScaledUpdate once per
 * transformation in the order that the side and transpose choice requires. The parameterless
 * constructor builds its own dependencies, sharing one LetterComparer and one PrefixHelper among
 * them.
 */
using System;

internal sealed class RqReflectorApplier
{
	private LetterComparer m_helper;

	private BandKernel m_wnd;

	private PrefixHelper m_tol;

	public RqReflectorApplier(LetterComparer helper, BandKernel wnd, PrefixHelper tol)
	{
		m_helper = helper;
		m_wnd = wnd;
		m_tol = tol;
	}

	public RqReflectorApplier()
	{
		LetterComparer helper = new LetterComparer();
		PrefixHelper tol = new PrefixHelper();
		BlockTransform transform = new BlockTransform(helper, tol);
		IndexMap indexMap = new IndexMap(tol);
		BandKernel wn = new BandKernel(transform, indexMap, helper);

		m_helper = helper;
		m_wnd = wn;
		m_tol = tol;
	}

	public void SolveBanded(string SIDE, string TRANS, int M, int N, int K, ref double[] A, int A_OFFSET, int LDA, double[] TAU, int TAU_OFFSET, ref double[] C, int C_OFFSET, int LDC, ref double[] WORK, int WORK_OFFSET, ref int INFO)
	{
		bool LEFT = false;
		bool NOTRAN = false;
		int I = 0;
		int I1 = 0;
		int I2 = 0;
		int I3 = 0;
		int MI = 0;
		int NI = 0;
		int NQ = 0;
		double AII = 0;
		// Gives 1-based column-major addressing: A[i + j*LDA + A_BASE] is element (i, j), so i = j
		// = 1 lands on A_OFFSET.
		int A_BASE = -1 - LDA + A_OFFSET;
		int TAU_BASE = -1 + TAU_OFFSET;

		// Only the first character of SIDE and TRANS is compared; an empty string throws from
		// Substring before any validation.
		SIDE = SIDE.Substring(0, 1);
		TRANS = TRANS.Substring(0, 1);
		INFO = 0;
		LEFT = m_helper.AreLettersEqual(SIDE, StringTable.GetString(-1373335991));
		NOTRAN = m_helper.AreLettersEqual(TRANS, StringTable.GetString(-1373335999));
		if (LEFT)
			NQ = M;
		else
			NQ = N;

		// INFO records the first failing check as a negative code, from -1 for SIDE through -10
		// for LDC; for example K = 6 with NQ = 5 gives -5.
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
		else if (LDA < Math.Max(1, K))
			INFO = -7;
		else if (LDC < Math.Max(1, M))
			INFO = -10;

		if (INFO != 0)
		{
			m_tol.Truncate(StringTable.GetString(-1373333767), -INFO);
			return;
		}

		// Nothing to apply when any dimension is zero; this return happens only after validation
		// has passed.
		if (M == 0 || N == 0 || K == 0)
			return;

		// Forward order 1..K for left-transposed or right-untransposed, backward otherwise; with K
		// = 3 that is 1, 2, 3 versus 3, 2, 1.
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

		if (LEFT)
			NI = N;
		else
			MI = M;

		I = I1;
		while (I3 >= 0 ? I <= I2 : I >= I2)
		{
			if (LEFT)
				MI = M - K + I;
			else
				NI = N - K + I;

			int diagonal = I + (NQ - K + I) * LDA + A_BASE;
			AII = A[diagonal];
			A[diagonal] = 1.0;
			m_wnd.ApplyScaledUpdate(SIDE, MI, NI, A, I + LDA + A_BASE, LDA, TAU[I + TAU_BASE], ref C, C_OFFSET, LDC, ref WORK, WORK_OFFSET);
			A[diagonal] = AII;

			I += I3;
		}
	}
}
