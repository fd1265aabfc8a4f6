using System.Collections.Generic;
using devDept.Geometry;

/// <summary>
/// A cylinder as the IGES file carries it (type 192, form 1): a point on its axis, the axis, its radius and reference direction.
/// </summary>
internal sealed class CylinderBlock : PlacedSurfaceBlock
{
    private readonly double radius;

    public CylinderBlock(Plane plane, double radius, string layerName)
        : base(plane, 192, layerName)
    {
        this.radius = radius;
    }

    public override void StartParameters(Dictionary<string, int> layers)
    {
        base.StartParameters(layers);
        AppendInteger(origin.Index, ',');
        AppendInteger(axisZ.Index, ',');
        AppendDouble(radius, ',');
        AppendInteger(axisX.Index, ';');
    }
}
