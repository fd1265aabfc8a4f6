/*
 * Applies a run of elementary reflectors, held as columns of dA with scale factors in dTau, to the
 * matrix in dC from the left or the right, with or without transpose. Arguments are checked first,
 * and the first bad one is reported through m_error. Otherwise each reflector goes to
 * BandKernel.ApplyScaledUpdate, which updates the affected block of dC using dWork.
 */
using System;

internal sealed class ProblemSolver
{
	#region Constructors

	public ProblemSolver(LetterComparer konsole, BandKernel o3dm_export, PrefixHelper error)
	{
		m_konsole = konsole;
		m_o3dm_export = o3dm_export;
		m_error = error;
	}
	/// <summary>
	/// Builds its own helpers, sharing one LetterComparer and one PrefixHelper between this
	/// instance and the BlockTransform, IndexMap and BandKernel it creates.
	/// </summary>
	public ProblemSolver()
	{
		var konsole = new LetterComparer();
		PrefixHelper err = new PrefixHelper();
		BlockTransform o3dm_implementation = new BlockTransform(konsole, err);
		IndexMap o3dm_backup = new IndexMap(err);
		BandKernel o3dm_export = new BandKernel(o3dm_implementation, o3dm_backup, konsole);

		m_konsole = konsole;
		m_o3dm_export = o3dm_export;
		m_error = err;
	}

	/// <summary>
	/// Applies the first iK elementary reflectors held in dA and dTau to the
	/// matrix held in dC, one reflector at a time.
	/// Invalid arguments are reported through outStatus as a negative position.
	/// </summary>
	public void SolveRange(string sSide, string sTrans, int iM, int iN, int iK, ref double[] dA, int iAPtr, int iLDA, double[] dTau, int iTauPtr, ref double[] dC, int iCPtr, int iLDC, ref double[] dWork, int iWorkPtr, ref int outStatus)
	{
		bool left = false;
		bool noTrans = false;
		int startI, endI, stepI;
		int mi = 0, ni = 0;
		int ic = 0, jc = 0;
		int nq;
		double saveAii;

		// The bases turn 1-based (row, column) pairs into flat column-major offsets: with iAPtr 0
		// and iLDA 5, element (2,2) is 2 + 2*5 - 1 - 5 = 6.
		int dABase = -1 - iLDA + iAPtr;
		int dTauBase = -1 + iTauPtr;
		int dCBase = -1 - iLDC + iCPtr;

		// Only the first letter counts; an empty string makes Substring throw.
		sSide = sSide.Substring(0, 1);
		sTrans = sTrans.Substring(0, 1);
		outStatus = 0;

		left = m_konsole.AreLettersEqual(sSide, StringTable.GetString(-1373335991));
		noTrans = m_konsole.AreLettersEqual(sTrans, StringTable.GetString(-1373335999));

		if (left)
			nq = iM;
		else
			nq = iN;

		if (!left && !m_konsole.AreLettersEqual(sSide, StringTable.GetString(-1373335620)))
			outStatus = -1;
		else if (!noTrans && !m_konsole.AreLettersEqual(sTrans, StringTable.GetString(-1373335763)))
			outStatus = -2;
		else if (iM < 0)
			outStatus = -3;
		else if (iN < 0)
			outStatus = -4;
		else if (iK < 0 || iK > nq)
			outStatus = -5;
		else if (iLDA < Math.Max(1, nq))
			outStatus = -7;
		else if (iLDC < Math.Max(1, iM))
			outStatus = -10;

		if (outStatus != 0)
		{
			// Truncate gets the positive position, and the method returns before dA, dC or dWork
			// are touched.
			m_error.Truncate(StringTable.GetString(-1373334242), -outStatus);
			return;
		}

		if (iM == 0 || iN == 0 || iK == 0)
			return;

		// Left with transpose, or right without it, runs the reflectors from 1 to iK; the other
		// two cases run them from iK down to 1.
		if (left && !noTrans || !left && noTrans)
		{
			startI = 1;
			endI = iK;
			stepI = 1;
		}
		else
		{
			startI = iK;
			endI = 1;
			stepI = -1;
		}

		if (left)
		{
			ni = iN;
			jc = 1;
		}
		else
		{
			mi = iM;
			ic = 1;
		}

		for (int i = startI; stepI >= 0 ? i <= endI : i >= endI; i += stepI)
		{
			if (left)
			{
				// On the left, reflector i touches rows i..iM of every column: with iM 4 and i 2,
				// that is three rows starting at row 2.
				mi = iM - i + 1;
				ic = i;
			}
			else
			{
				ni = iN - i + 1;
				jc = i;
			}

			int diagPtr = i + i * iLDA + dABase;
			saveAii = dA[diagPtr];
			// The diagonal is set to 1 so the column reads as a reflector with a unit leading
			// entry, then restored afterwards, so dA ends unchanged.
			dA[diagPtr] = 1.0;
			m_o3dm_export.ApplyScaledUpdate(sSide, mi, ni, dA, diagPtr, 1, dTau[i + dTauBase], ref dC, ic + jc * iLDC + dCBase, iLDC, ref dWork, iWorkPtr);
			dA[diagPtr] = saveAii;
		}
	}

	#endregion

	#region Fields

	private LetterComparer m_konsole;
	private BandKernel m_o3dm_export;
	private PrefixHelper m_error;

	#endregion
}
