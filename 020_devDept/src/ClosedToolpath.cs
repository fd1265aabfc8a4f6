/*
 * A closed machining pass made of one outline ring, a set of hole rings and a flag marking it as
 * an outer boundary. The constructor throws for an outline that Machining.IsRing does not accept.
 * Accessibility is judged only by the holes against the cutter height. Copies made by the copy
 * constructor or by Clone share the same Holes array with their source.
 */
using System;
using devDept.Geometry;
using devDept.Diagnostic;
using System.Diagnostics;
using devDept.Eyeshot;
using devDept.Eyeshot.Milling;
using devDept.Eyeshot.Entities;

internal sealed partial class ClosedToolpath : MachiningPass
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public Point3D[][] Holes;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private readonly bool isOuter = true;
	public ClosedToolpath(Point3D[] outline, Point3D[][] holes, bool isOuter) : base(outline)
	{
		// The base constructor has already run with the outline by the time this check throws.
		if (!Machining.IsRing(outline))
		{
			throw new Exception(StringTable.GetString(-1373247099));
		}
		Holes = holes;
		this.isOuter = isOuter;
	}
	public ClosedToolpath(ClosedToolpath other) : base(other)
	{
		Holes = other.Holes;
		isOuter = other.isOuter;
	}
	public bool IsOuter()
	{
		return isOuter;
	}
	internal override bool IsAccessible(MillingCutter cutter, cutDirectionType direction, double tolerance = 1E-06)
	{
		Point3D[][] array = Holes;
		// The first hole for which AnyPointAbove returns true makes the pass inaccessible; with no holes it
		// is always accessible.
		for (int i = 0; i < array.Length; i++)
		{
			Point3D[] hole = array[i];
			if (MachiningPass.AnyPointAbove(hole, cutter.Height, tolerance))
			{
				return false;
			}
		}
		return true;
	}
	public override bool IsLoopExcluded(Point3D[] loop)
	{
		return false;
	}
	public override object Clone()
	{
		return new ClosedToolpath(this);
	}
}
