/*
 * Small helpers over value arrays, plus an entry point that forwards to ElementSolver.Solve with
 * reversedSkin set to true.
 */
using devDept.Geometry;

internal sealed class SolverHelpers2
{
	internal sealed class SolverFacade
	{
		public bool IsUnsupported()
		{
			return false;
		}

		public static bool CheckValue(CopyMode values, uint size)
		{
			return values.ResizeWithFill(size, 0d);
		}

		public static bool PrepareSubset(CopyMode values, ElementCollector indices)
		{
			CopyMode selected = new CopyMode();
			CopyMode head = new CopyMode();
			// Having nothing to do counts as success and leaves values untouched.
			if (values.HasNoValues() || indices.IsEmpty()) {
				return true;
			}
			// values grows with zeros to cover the largest index; indices {2, 7} on a 5-entry
			// array grow it to 8.
			uint required = ArrayCopier2.LargestIndex(indices) + 1u;
			if (!values.ResizeWithFill(System.Math.Max(values.GetLength(), required), 0d)) {
				return false;
			}
			if (!BitPatcher.eur(values, indices, selected)) {
				return false;
			}
			head = values.Slice(0u, selected.GetLength());
			// The gathered entries overwrite the start of values, one entry for each selected
			// value.
			BitPatcher.CopyOver(selected, head);
			return true;
		}

		public static int SolveChecked(CoordinateFrame wnd, MatrixView _trims, MatrixView _trimsNew, ElementCollector _arrayInd, CopyMode xyzTolNew, ElementCollector _arrayIndOnTargetSkin)
		{
			return ElementSolver.Solve(wnd, _trims, _trimsNew, _arrayInd, xyzTolNew, _arrayIndOnTargetSkin, true);
		}
	}
}
