/*
 * Chooses a vertex from a ring of candidates by scoring the triangles left after rewriting
 * boundary rows. TrySolve copies the graph rows around verticesList into pathA, collects their
 * distinct vertices other than numPoints into frontier, and passes them to FindBest. FindBest
 * ranks candidates by a distance value and probes up to nbrOfVertices of them. Probe copies the
 * boundary, FilterBounds drops and renames rows, and ComputeValue scores the result from the least
 * triangle quality, an optional length term and the Weighting factor. The first candidate that
 * beats the threshold is handed to graph.ReplaceElements, and the preallocated buffers are reused
 * across calls.
 */
using System;
using System.Collections.Generic;

internal sealed class PathFinder
{
	public enum DimensionKind
	{
		Dimensions = 3
	}

	protected ModelSource2 graph;

	protected Interpolator distance;

	protected Weighting weights;

	/// <summary>
	/// This list is refilled and cleared on every FindBest call.
	/// </summary>
	public List<(double distance, uint vertex)> candidates = new List<(double, uint)>();

	protected ElementCollector frontier = new ElementCollector();

	protected ElementCollector scratch = new ElementCollector();

	protected MatrixView pathA = new MatrixView();

	protected MatrixView pathB = new MatrixView();

	protected MatrixView pathC = new MatrixView();

	protected CopyMode markers = new CopyMode();

	protected CopyMode markerScratch = new CopyMode();

	public PathFinder(ModelSource2 kernel, Interpolator pointsDistCalc, Weighting meshTools)
	{
		graph = kernel;
		distance = pointsDistCalc;
		weights = meshTools;
		candidates.Capacity = 32;
		frontier.EnsureCapacity(32u, 1u);
		scratch.EnsureCapacity(32u, 1u);
		// Each path view is reserved with NBR_BOUNDARIES, the same value FilterBounds uses as its
		// row stride.
		pathA.Reserve(Convert.ToUInt32(Bits.BoundaryDefaults.NBR_BOUNDARIES), 32u, 1u);
		pathB.Reserve(Convert.ToUInt32(Bits.BoundaryDefaults.NBR_BOUNDARIES), 32u, 1u);
		pathC.Reserve(Convert.ToUInt32(Bits.BoundaryDefaults.NBR_BOUNDARIES), 32u, 1u);
		markers.EnsureCapacity(32u, 1u);
		markerScratch.EnsureCapacity(32u, 1u);
	}

	public bool TryEvaluate(uint v1, uint v2, uint v3, ElementCollector verticesList, double angle, MatrixView newBoundary, MatrixView orgBoundary, CopyMode triang, ref double area)
	{
		orgBoundary.Clear();
		triang.Clear();
		area = 0.0;
		weights.Update(newBoundary);
		// Probe clears the outputs itself, and they are cleared again on failure so a rejected
		// attempt leaves nothing behind.
		if (Probe(v1, v2, v3, verticesList, angle, newBoundary, orgBoundary, triang, ref area))
		{
			return true;
		}
		orgBoundary.Clear();
		triang.Clear();
		area = 0.0;
		return false;
	}

	public bool Probe(uint v1, uint v2, uint v3, ElementCollector verticesList, double angle, MatrixView newBoundary, MatrixView orgBoundary, CopyMode triang, ref double area)
	{
		orgBoundary.Clear();
		triang.Clear();
		area = 0.0;
		if (!orgBoundary.TryCopy(newBoundary))
		{
			return false;
		}
		FilterBounds(v1, v2, v3, orgBoundary);
		ComputeValue(v1, v2, v3, verticesList, newBoundary, orgBoundary, angle, triang, ref area);
		// A score at or below 1E-12 counts as failure, so the zero that ComputeValue leaves on any
		// early exit rejects the candidate.
		return area > 1E-12;
	}

	public void ComputeValue(uint v1, uint v2, uint v3, ElementCollector verticesList, MatrixView vertexOrder1, MatrixView vertexOrder2, double angle, CopyMode triangles, ref double area)
	{
		double minLength = 1.0;
		area = 0.0;
		// If the qualities cannot be computed, area stays 0.
		if (!graph.ComputeQualities(vertexOrder2, triangles, angle))
		{
			return;
		}
		double triangleValue = ArrayCopier2.LeastValue(triangles);
		// The length term is refined only for three or more elements with a compressed
		// interpolator; otherwise minLength stays 1.0.
		if (vertexOrder2.ElementCount() >= Convert.ToUInt32(DimensionKind.Dimensions) && distance.IsCompressed())
		{
			RefineMinimum(v1, v2, v3, verticesList, vertexOrder1, ref minLength);
		}
		// The blended value is scaled by the Weighting factor of the same boundary.
		area = distance.Blend(minLength, triangleValue);
		area *= weights.Evaluate(vertexOrder2);
	}

	public void RefineMinimum(uint v1, uint v2, uint v3, ElementCollector verticesList, MatrixView boundary, ref double Lm)
	{
		scratch.Clear();
		scratch.AppendCursor(verticesList, true);
		// When v2 equals v3, the vertices around v2 are added and merged into the copied list, so
		// verticesList is expected to be sorted, as frontier is in TrySolve.
		if (v2 == v3)
		{
			uint length = verticesList.Length();
			ElementsAroundVertex.AppendVertices(boundary, scratch, v2);
			ArrayOps2.SortBetween(scratch.StartOffset() + length, scratch.EndOffset() - length, scratch);
			uint end = ValueUtil.MergeSorted(scratch.StartOffset(), scratch.StartOffset() + length, scratch, scratch.StartOffset() + length, scratch.EndOffset(), scratch);
			scratch.Resize(end - scratch.StartOffset());
		}
		for (uint position = scratch.StartOffset(); position != scratch.EndOffset(); position++)
		{
			// Because Lm starts at 1.0 in ComputeValue, it can only fall: distances 0.4 and 1.3
			// leave 0.4.
			if (scratch.ValueAt(position) != v1 && scratch.ValueAt(position) != v2 && scratch.ValueAt(position) != v3)
			{
				double val = distance.EvaluateSecondary(new EdgeKey(v3, scratch.ValueAt(position)), true);
				Lm = Math.Min(Lm, val);
			}
		}
		scratch.Clear();
	}

	public void FilterBounds(uint v1, uint v2, uint v3, MatrixView boundary)
	{
		uint rowCount = boundary.ElementCount();
		uint rowLength = boundary.ElementStride();
		uint rowStart = boundary.StartOffset();
		uint rowEnd = rowStart;
		uint target = rowStart;
		uint kept = 0u;
		uint stride = Convert.ToUInt32(Bits.BoundaryDefaults.NBR_BOUNDARIES);
		// With v2 equal to v3, a row is dropped only when it holds both v1 and v2, and any v1 in a
		// kept row is renamed to v3.
		if (v2 == v3)
		{
			for (uint row = 0u; row < rowCount; row++)
			{
				rowStart = rowEnd;
				rowEnd += rowLength;
				uint position1 = (uint)ArrayOps2.IndexOf(boundary, (int)rowStart, (int)rowEnd, v1);
				uint position2 = (uint)ArrayOps2.IndexOf(boundary, (int)rowStart, (int)rowEnd, v2);
				if (position1 == rowEnd || position2 == rowEnd)
				{
					if (position1 != rowEnd)
					{
						boundary.SetAt(position1, v3);
					}
					// Rows are compacted in place, and a kept row is copied down only after an
					// earlier row has been dropped.
					if (kept < row)
					{
						BitPatcher.Copy(rowStart, boundary, target, boundary, stride);
					}
					target += stride;
					kept++;
				}
			}
		}
		else
		{
			for (uint row = 0u; row < rowCount; row++)
			{
				rowStart = rowEnd;
				rowEnd += rowLength;
				uint position1 = (uint)ArrayOps2.IndexOf(boundary, (int)rowStart, (int)rowEnd, v1);
				uint position2 = (uint)ArrayOps2.IndexOf(boundary, (int)rowStart, (int)rowEnd, v2);
				uint position3 = (uint)ArrayOps2.IndexOf(boundary, (int)rowStart, (int)rowEnd, v3);
				// A row survives only if at most one of v1, v2 and v3 appears in it, and a
				// surviving v1 or v2 is then renamed to v3.
				if (position1 == rowEnd || position2 == rowEnd)
				{
					if (position1 == rowEnd || position3 == rowEnd)
					{
						if (position2 == rowEnd || position3 == rowEnd)
						{
							if (position1 != rowEnd)
							{
								boundary.SetAt(position1, v3);
							}
							else if (position2 != rowEnd)
							{
								boundary.SetAt(position2, v3);
							}
							if (kept < row)
							{
								BitPatcher.Copy(rowStart, boundary, target, boundary, stride);
							}
							target += stride;
							kept++;
						}
					}
				}
			}
		}
		// Shrinks the view to the kept rows, which are now packed at the front.
		boundary.TryResize(stride, kept);
	}

	public bool TrySolve(uint numPoints, ElementCollector verticesList, uint nbrOfVertices, double angle, ElementCollector triangles)
	{
		// This is the threshold a candidate's score must exceed in FindBest.
		double num = 1E-12;
		uint index = 0u;
		triangles.Clear();
		// An empty list removes numPoints from the graph and counts as success.
		if (verticesList.IsEmpty())
		{
			graph.RemoveVertex(numPoints);
			return true;
		}
		if (nbrOfVertices == 0)
		{
			return false;
		}
		pathA.Clear();
		graph.CopyRows(verticesList, pathA);
		frontier.Clear();
		// Example: rows {5,7,9} and {5,9,11} with numPoints 5 give 7, 9, 9, 11, which sorting and
		// deduplication turn into 7, 9, 11.
		ArrayOps2.AppendExcept(pathA.StartOffset(), pathA.EndOffset(), pathA, frontier, numPoints);
		ArrayOps2.SortBetween(frontier.StartOffset(), frontier.EndOffset(), frontier);
		frontier.Resize(ArrayOps2.RemoveAdjacentDuplicates(frontier.StartOffset(), frontier.EndOffset(), frontier) - frontier.StartOffset());
		if (FindBest(numPoints, frontier, nbrOfVertices, angle, pathA, pathB, markers, ref num, ref index) && graph.ReplaceElements(verticesList, pathB, markers, triangles))
		{
			return true;
		}
		return false;
	}

	public bool FindBest(uint numPoints, ElementCollector verticesList, uint nbrOfVertices, double angle, MatrixView nullableBoundary, MatrixView finalBoundary, CopyMode triangles, ref double area, ref uint uiBestCenter)
	{
		uint num = 0u;
		SparseSlotArray m = graph.GetSlotArray();
		bool flag = distance.IsCompressed();
		double num2 = 0.0;
		double num3 = 0.0;
		finalBoundary.Clear();
		triangles.Clear();
		// This stays uint.MaxValue only when no candidate is probed; otherwise it holds the last
		// candidate probed, which is the chosen one whenever the method returns true.
		uiBestCenter = uint.MaxValue;
		// An empty boundary returns true with empty outputs.
		if (nullableBoundary.IsEmpty())
		{
			return true;
		}
		if (nbrOfVertices == 0)
		{
			return false;
		}
		weights.Update(nullableBoundary);
		candidates.Clear();
		for (num = verticesList.StartOffset(); num != verticesList.EndOffset(); num++)
		{
			uint vertex = verticesList.ValueAt(num);
			// flag selects the distance source: the interpolator's secondary value when
			// compressed, otherwise EdgeKey.EdgeLength over the graph's slot array.
			if (flag)
			{
				num2 = distance.EvaluateSecondary(new EdgeKey(numPoints, vertex), false);
			}
			else
			{
				vertex = verticesList.ValueAt(num);
				num2 = EdgeKey.EdgeLength((CoordinateFrame)m, numPoints, vertex);
			}
			vertex = verticesList.ValueAt(num);
			candidates.Add((num2, vertex));
		}
		// After sorting with KeyComparer, at most nbrOfVertices candidates are probed, in that
		// order.
		candidates.Sort(new KeyComparer());
		uint num4 = Math.Min((uint)candidates.Count, nbrOfVertices);
		for (uint num5 = 0u; num5 < num4; num5++)
		{
			num2 = candidates[(int)num5].distance;
			uiBestCenter = candidates[(int)num5].vertex;
			// Passing the candidate as both v2 and v3 makes FilterBounds and RefineMinimum take
			// their v2 == v3 branches.
			if (Probe(numPoints, uiBestCenter, uiBestCenter, verticesList, angle, nullableBoundary, pathC, markerScratch, ref num3) && num3 > area)
			{
				area = num3;
				finalBoundary.Assign(pathC);
				triangles.AppendCursor(markerScratch, true);
				// The loop stops at the first candidate that beats area, so later candidates are
				// never tried even if they would score higher.
				break;
			}
		}
		candidates.Clear();
		pathC.Clear();
		markerScratch.Clear();
		return !finalBoundary.IsEmpty();
	}
}
