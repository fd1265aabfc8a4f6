using System.Collections.Generic;
using devDept.Geometry;

/// <summary>
/// A torus as the IGES file carries it (type 198, form 1): its major and minor radii, center, axis and reference direction.
/// The plane's origin, Z axis and X axis are written before it, as a point (type 116) and two
/// directions (type 123).
/// </summary>
internal sealed class TorusBlock : EntityBase
{
    private readonly Plane plane;

    private readonly double majorRadius, minorRadius;

    private EntityBase origin, axisZ, axisX;

    public TorusBlock(Plane plane, double majorRadius, double minorRadius, string layerName)
        : base(StringTable.GetString(-1373256674), false, layerName, System.Drawing.Color.Black)
    {
        this.plane = plane;
        this.majorRadius = majorRadius;
        this.minorRadius = minorRadius;
        EntityCode = 198;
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
        AppendDouble(majorRadius, ',');
        AppendDouble(minorRadius, ',');
        WriteValue(origin.Index, ',');
        WriteValue(axisZ.Index, ',');
        WriteValue(axisX.Index, ';');
    }
}
