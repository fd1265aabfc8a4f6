/*
 * Wraps a MeshSizeLocator built over the tolerance buffer, the search structure and the bounding
 * box. AssignValues walks the skin indices; for each point the locator reports no size for, it
 * copies the point's three coordinates, locates it and, on success, writes the located value into
 * the shared tolerance buffer.
 */
using System;
using devDept.Geometry;
using System.Runtime.CompilerServices;

internal class CoordinateMapper
{
	public enum SpaceInfo
	{
		Dimensions = 3
	}

	private BufferPair tolerances;

	private MeshSizeLocator locator;

	public CoordinateMapper(BufferPair XYZtol, TetraMeshSearch kdTrees, PointSearchBounds.AxisAlignedBox arrBndBOX)
	{
		tolerances = XYZtol;
		locator = new MeshSizeLocator(XYZtol, kdTrees, arrBndBOX);
	}

	public virtual uint MapPointIndex(uint idxPntOrig)
	{
		return locator.NearestVertex(idxPntOrig);
	}

	public bool TryLocate(double[] inPnt, ref uint idxTargetVertexNew, Options arrType)
	{
		return locator.SizeAt(inPnt, ref idxTargetVertexNew, arrType);
	}

	public void AssignValues(CoordinateFrame wndTarget, ElementCollector _arrayIndOnTargetSkin)
	{
		Options arrRem = new Options();
		uint num = System.Convert.ToUInt32(3);
		double[] array = new double[(int)num];
		for (uint position = _arrayIndOnTargetSkin.StartOffset(); position != _arrayIndOnTargetSkin.EndOffset(); position++) {
			uint indPntTargetOnSkinCES = _arrayIndOnTargetSkin.ValueAt(position);
			// Points that already have a size keep it, and only the rest are looked up.
			if (!locator.HasSize(indPntTargetOnSkinCES)) {
				// Each lookup starts from uint.MaxValue.
				uint idxTargetVertexNew = uint.MaxValue;
				BitPatcher.Copy(wndTarget.PointOffset(indPntTargetOnSkinCES), (CopyMode)wndTarget, 0u, array, num);
				if (TryLocate(array, ref idxTargetVertexNew, arrRem)) {
					tolerances.SetSize(indPntTargetOnSkinCES, (double)arrRem);
				}
			}
		}
	}

	public MeshSizeLocator GetSolver()
	{
		return locator;
	}

	public TetraMeshSearch GetGrid()
	{
		return locator.Search();
	}
}
