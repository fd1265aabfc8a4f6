using System.Collections.Generic;
using devDept.Geometry;

/// <summary>
/// An analytic surface as the IGES file carries it (form 1), placed by a plane: the plane's origin, Z axis
/// and X axis are written before it, as a point (type 116) and two directions (type 123), and the surface
/// names them by index.
/// </summary>
internal abstract class PlacedSurfaceBlock : EntityBase
{
    private readonly Plane plane;

    protected EntityBase origin, axisZ, axisX;

    protected PlacedSurfaceBlock(Plane plane, int entityCode, string layerName)
        : base(StringTable.GetString(-1373256674), false, layerName, System.Drawing.Color.Black)
    {
        this.plane = plane;
        TypeNumber = entityCode;
        FormNumber = 1;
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
            OwnedEntities.Add(child);
        }
    }
}
