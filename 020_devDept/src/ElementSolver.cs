/*
 * Fills missing per-point size values on a target skin. Solve checks the array shapes and returns
 * 0 or a negative code for the first failed check. SolveCore then builds a search structure over
 * the trimmed elements, and for each unassigned skin point either interpolates a value from the
 * element containing it or copies the value of the nearest vertex. It writes the results into the
 * shared tolerance buffer.
 */
using devDept.Geometry;

internal sealed class ElementSolver
{
	public static int Solve(CoordinateFrame wnd, MatrixView _trims, MatrixView _trimsNew, ElementCollector _arrayInd, CopyMode xyzTolNew, ElementCollector _arrayIndOnTargetSkin, bool reversedSkin)
	{
		uint narr = wnd.GetColumnCount();
		// An empty skin index list succeeds at once, before any shape check.
		if (_arrayIndOnTargetSkin.IsEmpty()) {
			return 0;
		}
		if (wnd.GetRowCount() != 3u) {
			return -1;
		}
		if (_trims.ElementWidth() != 4u) {
			return -2;
		}
		if (_trimsNew.ElementWidth() != 4u) {
			return -3;
		}
		if (_trims.ElementCount() != _trimsNew.ElementCount()) {
			return -3;
		}
		if (_arrayInd.Length() != narr) {
			return -4;
		}
		if (xyzTolNew.GetLength() != narr) {
			return -5;
		}
		if (!ArrayValidator.IndicesInRange(_arrayIndOnTargetSkin, narr)) {
			return -6;
		}
		OrderTag arrref3 = new OrderTag(3u);
		BufferPair arrPar = new BufferPair(xyzTolNew, arrref3);
		SolveCore(wnd, _trims, _trimsNew, _arrayInd, arrPar, _arrayIndOnTargetSkin, reversedSkin);
		return 0;
	}

	private static void SolveCore(CoordinateFrame wnd, MatrixView trims, MatrixView trimsNew, ElementCollector ArrayInd, BufferPair XYZtol, ElementCollector arrayIndOnTargetSkin, bool reversedSkin)
	{
		uint idx3d3;
		uint indtrim3d3;
		double[] pt3d3;
		double[] parrptparTarget3d3;
		Options arrTypeTarget3d3;
		bool flag3d3;
		uint idpntInputArrTrimPnt3d3;
		uint idxInTargArr3d3;
		TetraMeshSearch kdtrees3d3;
		uint pointCount = wnd.GetColumnCount();
		kdtrees3d3 = new TetraMeshSearch(wnd, trims, trimsNew, ArrayInd);
		arrTypeTarget3d3 = new Options();
		pt3d3 = new double[3];
		parrptparTarget3d3 = new double[3];
		PointSearchScratch pars = new PointSearchScratch(new VisitedElements(1u), 4u);
		idxInTargArr3d3 = uint.MaxValue;
		kdtrees3d3.BuildBoxes();
		XYZtol.SetNodeCount(pointCount);
		for (idx3d3 = 0u; idx3d3 < arrayIndOnTargetSkin.Length(); idx3d3 += 1u) {
			indtrim3d3 = arrayIndOnTargetSkin.ValueAt(idx3d3);
			// Only points whose ArrayInd entry equals uint.MaxValue are processed; all others are
			// skipped.
			if (ArrayInd[indtrim3d3] != idxInTargArr3d3) {
				continue;
			}
			XYZtol.ReadSize(indtrim3d3, arrTypeTarget3d3);
			// With reversedSkin set, points whose read option is already enabled keep their
			// current value.
			if (!reversedSkin || !arrTypeTarget3d3.IsEnabled()) {
				uint nearestIndex = idxInTargArr3d3;
				BitPatcher.CopyPoint(wnd.PointOffset(indtrim3d3), wnd, 0u, pt3d3);
				// Searches with tolerance 1e-6; on success, nearestIndex holds the element row
				// used for interpolation.
				flag3d3 = kdtrees3d3.FindElement(pt3d3, ref nearestIndex, parrptparTarget3d3, 1E-06, true, pars);
				if (flag3d3) {
					Bits par = new Bits(trims.RowOffset(nearestIndex), trims);
					flag3d3 = TetraMeshSizes.Interpolate(parrptparTarget3d3, par, arrTypeTarget3d3, XYZtol);
				} else {
					idpntInputArrTrimPnt3d3 = kdtrees3d3.NearestVertex(pt3d3);
					// The nearest-vertex fallback counts as failed only when it returns
					// uint.MaxValue.
					flag3d3 = idpntInputArrTrimPnt3d3 != idxInTargArr3d3;
					if (flag3d3) {
						XYZtol.ReadSize(idpntInputArrTrimPnt3d3, arrTypeTarget3d3);
					}
				}
				if (flag3d3) {
					XYZtol.SetSize(indtrim3d3, (double)arrTypeTarget3d3);
				}
			}
		}
	}
}
