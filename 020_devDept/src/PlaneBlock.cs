using System.Collections.Generic;
using devDept.Geometry;

/// <summary>
/// A plane as the IGES file carries it (type 190, form 1): a point on it, its normal and reference direction.
/// </summary>
internal sealed class PlaneBlock : PlacedSurfaceBlock
{
    public PlaneBlock(Plane plane, string layerName)
        : base(plane, 190, layerName)
    {
    }

    public override void StartParameters(Dictionary<string, int> layers)
    {
        base.StartParameters(layers);
        AppendInteger(origin.Index, ',');
        AppendInteger(axisZ.Index, ',');
        AppendInteger(axisX.Index, ';');
    }
}
