using System.Collections.Generic;
using devDept.Geometry;

/// <summary>
/// A sphere as the IGES file carries it (type 196, form 1): its center, radius, axis and reference direction.
/// </summary>
internal sealed class SphereBlock : PlacedSurfaceBlock
{
    private readonly double radius;

    public SphereBlock(Plane plane, double radius, string layerName)
        : base(plane, 196, layerName)
    {
        this.radius = radius;
    }

    public override void StartParameters(Dictionary<string, int> layers)
    {
        base.StartParameters(layers);
        AppendInteger(origin.Index, ',');
        AppendDouble(radius, ',');
        AppendInteger(axisZ.Index, ',');
        AppendInteger(axisX.Index, ';');
    }
}
