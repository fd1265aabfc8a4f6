/*
 * Keeps one pair of running sums per point index in pairs and derives ratio statistics from them.
 * Compute zeroes a pair for every frame point, then walks each masked row of the matrix. For every
 * corner slot it adds a Bits.Measure value to Reference and a Bits.Weight value to Primary of the
 * point that slot names. ApplyBoundaries shifts Primary permanently for removed and added rows.
 * ComputeAdjusted tries the same change on Secondary and reports minimum and mean ratios, leaving
 * Primary as it was.
 */
using System;

internal sealed class BoundaryAccumulator
{
	private RatioPairList pairs = new RatioPairList();

	public BoundaryAccumulator()
	{
	}

	public BoundaryAccumulator(CoordinateFrame frame, MatrixView matrix, SelectionSet.Mask mask)
	{
		Compute(frame, matrix, mask);
	}

	public BoundaryAccumulator(ModelSource2 source)
	{
		Compute(source);
	}

	public bool Compute(CoordinateFrame frame, MatrixView matrix, SelectionSet.Mask mask)
	{
		uint rowCount = matrix.RowCount();
		uint stride = matrix.RowStride();
		uint offset = matrix.BaseOffset();
		uint boundaryCount = Convert.ToUInt32(Bits.BoundaryDefaults.NBR_BOUNDARIES);
		// pairs is cleared first, so an empty matrix returns true and leaves no pairs at all.
		pairs.Clear();
		if (matrix.IsEmpty())
		{
			return true;
		}
		pairs.Reserve(frame.GetCapacity(), 1u);
		if (!pairs.Resize(frame.GetCount(), new RatioPair(0f, 0f)))
		{
			return false;
		}
		// Every frame point starts from a zero pair, so points that no masked row references keep
		// zero sums.
		for (uint index = 0u; index < frame.GetCount(); index++)
		{
			pairs.SetAt(index, new RatioPair(0f, 0f));
		}
		for (uint row = 0u; row < rowCount; row += 1u)
		{
			if (mask.Contains(row))
			{
				for (uint corner = 0u; corner < boundaryCount; corner += 1u)
				{
					uint point = matrix.ValueAt(offset + corner);
					// uint.MaxValue marks an unused corner slot, which adds nothing.
					if (point != uint.MaxValue)
					{
						pairs[point].Reference += (float)Bits.Measure(frame, offset, matrix, corner);
						pairs[point].Primary += (float)Bits.Weight(offset, corner);
					}
				}
			}
			// offset advances by stride for every row, masked or not, so row numbers and matrix
			// offsets stay in step.
			offset += stride;
		}
		return true;
	}

	public bool Compute(ModelSource2 source)
	{
		SelectionSet.Mask mask = new SelectionSet.Mask(source.GetSelection());
		return Compute(source.GetFrame(), source.GetMatrix(), mask);
	}

	public void Reset()
	{
		pairs.Clear();
	}

	public bool IsComplete()
	{
		return pairs.IsComplete();
	}

	public bool TrySetPoint(uint point, double reference, bool useFullAngle, double primary)
	{
		if (useFullAngle)
		{
			// When useFullAngle is set, the given reference is discarded and the full angle is
			// stored instead.
			reference = FullAngle();
		}
		bool result = true;
		// Setting a point past the end grows pairs to point + 1 zero pairs. If that resize fails,
		// nothing is stored and false is returned.
		if (point >= pairs.Count())
		{
			pairs.Reserve(ValueUtil.NextCapacity(point + 1), 1u);
			result = pairs.Resize(point + 1, new RatioPair(0f, 0f));
		}
		if (result)
		{
			pairs[point].SetValues((float)reference, (float)primary);
		}
		return result;
	}

	public void ClearPoint(uint point)
	{
		pairs[point].Clear();
	}

	public void ComputeStatistics(ElementCollector elements, ref double minimum, ref double average, bool normalized)
	{
		uint count = elements.Length();
		uint offset = elements.StartOffset();
		// minimum starts at 1.0, so ratios above 1 never raise it, and an empty collection yields
		// 1.0 for both outputs. For ratios 0.5 and 1.5 the results are a minimum of 0.5 and an
		// average of 1.0.
		minimum = 1.0;
		average = 0.0;
		if (count == 0)
		{
			average = 1.0;
			return;
		}
		for (uint index = 0u; index < count; index++)
		{
			double ratio = pairs[elements.ValueAt(offset)].PrimaryRatio(normalized);
			minimum = Math.Min(minimum, ratio);
			average += ratio;
			offset++;
		}
		average /= count;
	}

	public void ApplyBoundaries(MatrixView removed, MatrixView added)
	{
		AddPrimary(-1.0, removed);
		AddPrimary(1.0, added);
	}

	public void ComputeAdjusted(MatrixView removed, MatrixView added, ElementCollector elements, ref double minimum, ref double average, bool normalized)
	{
		uint count = elements.Length();
		minimum = 1.0;
		average = 0.0;
		if (count == 0)
		{
			average = 1.0;
			return;
		}
		uint offset = elements.StartOffset();
		for (uint index = 0u; index < count; index++)
		{
			// Only the pairs of the listed elements get their Secondary reset from Primary before
			// the trial sums are applied, and Primary is never changed here.
			pairs.GetAt(elements.ValueAt(offset)).CopyPrimaryToSecondary();
			offset++;
		}
		AddSecondary(1.0, added);
		AddSecondary(-1.0, removed);
		offset = elements.StartOffset();
		for (uint index = 0u; index < count; index++)
		{
			double ratio = pairs.GetAt(elements.ValueAt(offset)).SecondaryRatio(normalized);
			minimum = Math.Min(minimum, ratio);
			average += ratio;
			offset++;
		}
		average /= count;
	}

	private void AddPrimary(double sign, MatrixView matrix)
	{
		uint rowCount = matrix.RowCount();
		uint stride = matrix.RowStride();
		uint offset = matrix.BaseOffset();
		uint boundaryCount = Convert.ToUInt32(Bits.BoundaryDefaults.NBR_BOUNDARIES);
		for (uint row = 0u; row < rowCount; row += 1u)
		{
			for (uint corner = 0u; corner < boundaryCount; corner += 1u)
			{
				uint point = matrix.ValueAt(offset + corner);
				if (point != uint.MaxValue)
				{
					pairs[point].Primary += (float)(sign * Bits.Weight(offset, corner));
				}
			}
			offset += stride;
		}
	}

	private void AddSecondary(double sign, MatrixView matrix)
	{
		uint rowCount = matrix.RowCount();
		uint stride = matrix.RowStride();
		uint offset = matrix.BaseOffset();
		uint boundaryCount = Convert.ToUInt32(Bits.BoundaryDefaults.NBR_BOUNDARIES);
		for (uint row = 0u; row < rowCount; row += 1u)
		{
			for (uint corner = 0u; corner < boundaryCount; corner += 1u)
			{
				// The indexer is read while the view reports a nonzero CurrentOffset, and ValueAt
				// otherwise.
				uint value = ((matrix.CurrentOffset() != 0) ? matrix[offset + corner] : matrix.ValueAt(offset + corner));
				uint point = value;
				if (point != uint.MaxValue)
				{
					pairs[point].Secondary += (float)(sign * Bits.Weight(offset, corner));
				}
			}
			offset += stride;
		}
	}

	private static double FullAngle()
	{
		// Returns 2π when the reference dimension converts to 2, and 4π otherwise.
		if (Convert.ToUInt32(TriangleAngleSolver.Dimensions.REFERENCE_DIM) == 2)
		{
			return Math.PI * 2.0;
		}
		return 12.566370614359172;
	}
}
