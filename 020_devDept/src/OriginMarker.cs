/*
 * An entity that stores one 3D point and serializes it as text fields. The two point-based
 * constructors set the location, the fixed type number 116 and a type label taken from the string
 * table. The id-based constructor only forwards reference ids to the base and does not assign the
 * location. WriteFields appends the base fields and then X, Y and Z, and ReadFields reads those
 * coordinates back from fields 1 to 3.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
internal sealed class OriginMarker : EntityBase
{
  private devDept.Geometry.Point3D location;

  public OriginMarker(devDept.Geometry.Point3D location, string name) : base(StringTable.GetString(-1373256674), false, name, Color.Black)
  {
    this.location = location;
    this.TypeNumber = (ushort) 116;
    this.TypeLabel = StringTable.GetString(-1373255631);
  }

  public OriginMarker(
    devDept.Geometry.Point3D location,
    bool visibility,
    string name,
    Color color) : base(StringTable.GetString(-1373256674), visibility, name, color)
  {
    this.location = location;
    this.TypeNumber = (ushort) 116;
    this.TypeLabel = StringTable.GetString(-1373255631);
  }

  public OriginMarker(
    int block_id,
    int layer_id,
    int line_type_id,
    int line_weight_id,
    bool block_idV,
    bool layer_idV,
    int color24_id)
    : base(block_id, layer_id, line_type_id, line_weight_id, block_idV, layer_idV, color24_id)
  {
  }

  public devDept.Geometry.Point3D GetOrigin()
  {
    return this.location;
  }

  public override void WriteFields(Dictionary<string, int> blocks_idx_lut)
  {
    base.WriteFields(blocks_idx_lut);
    // X and Y are each followed by a comma; Z is followed by a semicolon, which ends the record.
    this.AppendDouble(this.GetOrigin().X, ',');
    this.AppendDouble(this.GetOrigin().Y, ',');
    this.AppendDouble(this.GetOrigin().Z, ';');
  }

  public override void ReadFields(string ascii_params, List<EntityBase> codeblocks)
  {
    string[] strArray = EntityBase.SplitFields(ascii_params);
    // More than three fields are required because the coordinates are taken from indices 1 to 3.
    // Shorter input falls back to the origin instead of failing.
    if (strArray.Length > 3)
    {
      this.location = new devDept.Geometry.Point3D(devDept.Geometry.Utility.DoubleParse(strArray[1]), devDept.Geometry.Utility.DoubleParse(strArray[2]), devDept.Geometry.Utility.DoubleParse(strArray[3]));
    }
    else
    {
      this.location = devDept.Geometry.Point3D.Origin;
    }
  }
}
