using System.Collections.Generic;
using devDept.Geometry;

/// <summary>
/// A cylinder as the IGES file carries it (type 192, form 1): a point on its axis, the axis, its radius and reference direction.
/// The plane's origin, Z axis and X axis are written before it, as a point (type 116) and two
/// directions (type 123).
/// </summary>
internal sealed class CylinderBlock : EntityBase
{
    private readonly Plane plane;

    private readonly double radius;

    private EntityBase origin, axisZ, axisX;

    public CylinderBlock(Plane plane, double radius, string layerName)
        : base(StringTable.GetString(-1373256674), false, layerName, System.Drawing.Color.Black)
    {
        this.plane = plane;
        this.radius = radius;
        EntityCode = 192;
        vld = 1;
    }

    public override void Layout(ref int pointer, string layer)
    {
        base.Layout(ref pointer, layer);
        origin = new OriginMarker(plane.Origin, layer);
        axisZ = new AxisVector(plane.AxisZ, layer);
        axisX = new AxisVector(plane.AxisX, layer);
        foreach (EntityBase child in new[] { origin, axisZ, axisX })
        {
            child.AssignPosition(ref pointer);
            Children.Add(child);
        }
    }

    public override void __n2bf1e5172eb5416bb008deed(Dictionary<string, int> layers)
    {
        base.__n2bf1e5172eb5416bb008deed(layers);
        WriteValue(origin.Index, ',');
        WriteValue(axisZ.Index, ',');
        AppendDouble(radius, ',');
        WriteValue(axisX.Index, ';');
    }
}
