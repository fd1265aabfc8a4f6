/*
 * Stores a 3D position on an EntityBase-derived entity and round-trips it as text. StartParameters
 * writes X, Y and Z after the base fields, separated by commas and ending with a semicolon.
 * ReadFields parses fields 1 to 3 of a split line back into Position.
 */
using System.Collections.Generic;
using System.Drawing;
using devDept.Geometry;

internal sealed partial class AxisVector : EntityBase
{
    public devDept.Geometry.Vector3D Position;

    public AxisVector(devDept.Geometry.Vector3D position, string name)
      : base(StringTable.GetString(-1373256674), false, name, Color.Black)
    {
        this.Position = position;
        // Only this constructor sets TypeNumber and TypeLabel; the (int, int) constructor leaves
        // them to the base class.
        this.TypeNumber = 123;
        this.TypeLabel = StringTable.GetString(-1373256282);
    }

    public AxisVector(int first, int second)
      : base(first, 0, 0, 0, true, false, second)
    {
    }

    public override void StartParameters(
      Dictionary<string, int> map)
    {
        base.StartParameters(map);
        this.AppendDouble(this.Position.X, ',');
        this.AppendDouble(this.Position.Y, ',');
        this.AppendDouble(this.Position.Z, ';');
    }

    public override void ReadFields(string line, List<EntityBase> entities)
    {
        string[] strArray = EntityBase.SplitFields(line);
        // Field 0 is skipped, so the split line needs at least four fields to match the three
        // values StartParameters appends; with fewer, the array index throws.
        this.Position = new devDept.Geometry.Vector3D(Utility.DoubleParse(strArray[1]),
            Utility.DoubleParse(strArray[2]), Utility.DoubleParse(strArray[3]));
    }
}
