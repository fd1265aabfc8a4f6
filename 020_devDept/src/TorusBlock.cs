using System.Collections.Generic;
using devDept.Geometry;

/// <summary>
/// A torus as the IGES file carries it (type 198, form 1): its major and minor radii, center, axis and reference direction.
/// </summary>
internal sealed class TorusBlock : PlacedSurfaceBlock
{
    private readonly double majorRadius, minorRadius;

    public TorusBlock(Plane plane, double majorRadius, double minorRadius, string layerName)
        : base(plane, 198, layerName)
    {
        this.majorRadius = majorRadius;
        this.minorRadius = minorRadius;
    }

    public override void StartParameters(Dictionary<string, int> layers)
    {
        base.StartParameters(layers);
        AppendDouble(majorRadius, ',');
        AppendDouble(minorRadius, ',');
        AppendInteger(origin.Index, ',');
        AppendInteger(axisZ.Index, ',');
        AppendInteger(axisX.Index, ';');
    }
}
