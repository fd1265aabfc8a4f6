/*
 * Holds a link to a measure record resolved from an id and reports scale factors from it.
 * LinearScale applies only to a JoinNode and AngularScale only to a MirrorNode; for any other
 * record, or an unresolved id, each returns 1.0.
 */
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using System.Collections.Generic;

internal sealed class DimensionReference : UnitsScope
{
	internal MeasureRecord Dimension;

	internal string Label;

	private int referenceId = -1;

	internal DimensionReference(ObjectData a, Dictionary<int, EntryBase> b, ref int c, bool d) : base(a, b, ref c, d)
	{
		Label = a.GetString(0);
		referenceId = a.GetInteger(0, 0);
	}

	internal override void ResolveReferences(Dictionary<int, EntryBase> a, bool b)
	{
		EntryBase c = EntryBase.Lookup(referenceId, a);
		if (c != null) {
			Dimension = c as MeasureRecord;
		}
	}

	internal override bool HasNestedBlockMarker()
	{
		bool a = false;
		if (Dimension is JoinNode) {
			a = true;
		}
		return a;
	}

	internal override bool HasNestedAngularMarker()
	{
		bool a = false;
		if (Dimension is MirrorNode) {
			a = true;
		}
		return a;
	}

	internal double LinearScale()
	{
		double a = 1.0;
		JoinNode b = Dimension as JoinNode;
		if (b != null) {
			a = b.MeasureValue;
			// With no header record, the raw measure value is returned unscaled.
			OffsetNode c = b.MeasureUnits.FindHeaderRecord();
			if (c != null) {
				// The result depends on which prefix and unit-name strings the header matches: the
				// value stays as it is, is multiplied by 10 (2.5 becomes 25.0) or is multiplied by
				// 1000. Any other unit name leaves it unchanged.
				if (c.Prefix == StringTable.GetString(-1373325041) && c.UnitName == StringTable.GetString(-1373325055)) {
					a = a;
				} else if (c.Prefix == StringTable.GetString(-1373324557) && c.UnitName == StringTable.GetString(-1373325055)) {
					a *= 10.0;
				} else if (c.UnitName == StringTable.GetString(-1373325055)) {
					a *= 1000.0;
				}
			}
		}
		return a;
	}

	internal double AngularScale()
	{
		double a = 1.0;
		MirrorNode b = Dimension as MirrorNode;
		if (b != null) {
			a = b.MeasureValue;
			OffsetNode c = b.MeasureUnits.FindHeaderRecord();
			if (c != null && c.UnitName == StringTable.GetString(-1373324571)) {
				a = a;
			}
		}
		return a;
	}
}
