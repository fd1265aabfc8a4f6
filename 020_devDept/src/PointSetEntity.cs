/*
 * Point-list entity of type 106 that reads points from parsed fields and writes them back as x, y,
 * z triples.
 */
using devDept.Geometry;
using System.Collections.Generic;
using System.Drawing;

internal sealed class PointSetEntity : EntityBase
{
	private int form;

	private int pointCount;

	public Point3D[] Points;

	public PointSetEntity(Point3D[] points, bool asPath, bool flag, string name, Color color)
		: base(StringTable.GetString(-1373256674), flag, name, color)
	{
		Points = points;
		// FormNumber 12 writes the points as a path, FormNumber 2 as a plain point set.
		TypeNumber = 106;
		TypeLabel = StringTable.GetString(-1373256235);
		if (asPath)
		{
			FormNumber = 12;
		}
		else
		{
			FormNumber = 2;
		}
	}

	public PointSetEntity(int id, int pointer, int lineCount, int level, bool visible, bool dependent, int sequence)
		: base(id, pointer, lineCount, level, visible, dependent, sequence)
	{
	}

	public override void ParseData(string data, List<EntityBase> entities)
	{
		// The switch keys on FormNumber; forms not listed leave Points as they were.
		string[] fields = EntityBase.SplitFields(data);
		form = FieldFormat.ParseIntField(fields[1]);
		switch (FormNumber)
		{
		case 1:
		case 11:
		case 63:
			{
				// Planar forms: fields[2] is the count, fields[3] one shared z, then x, y pairs
				// from fields[4], so two points read fields 4 to 7.
				pointCount = FieldFormat.ParseIntField(fields[2]);
				Points = new Point3D[pointCount];
				double z = Utility.DoubleParse(fields[3]);
				for (int i = 0; i < pointCount; i++)
				{
					Points[i] = new Point3D(Utility.DoubleParse(fields[4 + i * 2]), Utility.DoubleParse(fields[5 + i * 2]), z);
				}
				break;
			}
		case 2:
		case 12:
			// Spatial forms: count at fields[2], then x, y, z triples from fields[3], so point 1
			// reads fields 6, 7 and 8.
			pointCount = FieldFormat.ParseIntField(fields[2]);
			Points = new Point3D[pointCount];
			for (int i = 0; i < pointCount; i++)
			{
				Points[i] = new Point3D(Utility.DoubleParse(fields[3 + i * 3]), Utility.DoubleParse(fields[4 + i * 3]), Utility.DoubleParse(fields[5 + i * 3]));
			}
			break;
		}
	}

	public override void StartParameters(Dictionary<string, int> lines)
	{
		base.StartParameters(lines);
		AppendInteger(2, ',');
		AppendInteger(Points.GetLength(0), ',');
		// Points must hold at least one point, since last would otherwise be -1; the final z ends
		// the record with ';' instead of ','.
		int last = Points.GetLength(0) - 1;
		for (int i = 0; i < last; i++)
		{
			AppendDouble(Points[i].X, ',');
			AppendDouble(Points[i].Y, ',');
			AppendDouble(Points[i].Z, ',');
		}
		AppendDouble(Points[last].X, ',');
		AppendDouble(Points[last].Y, ',');
		AppendDouble(Points[last].Z, ';');
	}
}
