/*
 * Models an angular dimension defined by a reference line, a reference curve, a start angle and a
 * sweep angle. The first two constructors set the angles and the two reference entities, and the
 * third only forwards index values to the base. Parse reads the two child indices and both angles
 * from a record, and StartParameters writes them back in the same order. LinkChildren links the
 * line first and then the curve, records each one's slot in FirstIndex and SecondIndex, and adds
 * both to OwnedEntities.
 */
using System.Collections.Generic;
using System.Drawing;
using devDept.Geometry;

internal sealed class AngleDimension : EntityBase
{
	public int FirstIndex;

	public int SecondIndex;

	public double StartAngle;

	public double SweepAngle;

	private LineEntity referenceLine;

	private EntityBase referenceCurve;

	public AngleDimension(LineEntity line, EntityBase curve, string name)
		: base(StringTable.GetString(-1373256674), false, name, Color.Black)
	{
		StartAngle = 0.0;
		// Start 0 with sweep 2π is the default, so the dimension spans a full circle unless Parse
		// later overwrites both angles.
		SweepAngle = System.Math.PI * 2.0;
		referenceLine = line;
		referenceCurve = curve;
		TypeNumber = 120;
		TypeLabel = StringTable.GetString(-1373255274);
	}

	public AngleDimension(double startAngle, double sweepAngle, Vector3D direction, Point3D origin, EntityBase curve, bool flag, string name, Color color)
		: base(StringTable.GetString(-1373256674), flag, name, color)
	{
		StartAngle = startAngle;
		SweepAngle = sweepAngle;
		// The line runs from origin to origin + direction, so its own direction vector equals the
		// given direction and its length equals direction's length.
		referenceLine = new LineEntity(origin, origin + direction, false, StringTable.GetString(-1373345309), Color.Black, false);
		referenceCurve = curve;
		TypeNumber = 120;
		TypeLabel = StringTable.GetString(-1373255274);
	}

	public AngleDimension(int index, int first, int second, int third, bool firstFlag, bool secondFlag, int options)
		: base(index, first, second, third, firstFlag, secondFlag, options)
	{
	}

	public override void Parse(string data, List<EntityBase> entities)
	{
		string[] fields = EntityBase.SplitFields(data);
		// Field 0 is skipped, and fields 1 to 4 hold the same four values, in the same order, that
		// StartParameters appends.
		FirstIndex = FieldFormat.ParseIntField(fields[1]);
		LinkChild(FirstIndex, entities);
		SecondIndex = FieldFormat.ParseIntField(fields[2]);
		LinkChild(SecondIndex, entities);
		StartAngle = Utility.DoubleParse(fields[3]);
		SweepAngle = Utility.DoubleParse(fields[4]);
	}

	public override void LinkChildren(ref int index, string context)
	{
		base.LinkChildren(ref index, context);
		referenceLine.LinkChildren(ref index, context);
		// Each index is taken after the child's own children are linked and before AssignPosition advances
		// it, so it is the child's own slot.
		FirstIndex = index;
		referenceLine.AssignPosition(ref index);
		referenceLine.SetStatus(StringTable.GetString(-1373268378));
		OwnedEntities.Add(referenceLine);
		referenceCurve.LinkChildren(ref index, context);
		SecondIndex = index;
		referenceCurve.AssignPosition(ref index);
		referenceCurve.SetStatus(StringTable.GetString(-1373268378));
		OwnedEntities.Add(referenceCurve);
	}

	public override void StartParameters(Dictionary<string, int> indices)
	{
		base.StartParameters(indices);
		AppendInteger(FirstIndex, ',');
		AppendInteger(SecondIndex, ',');
		AppendDouble(StartAngle, ',');
		// Only the last value is terminated with ';', and the values before it are separated with
		// ','.
		AppendDouble(SweepAngle, ';');
	}
}
