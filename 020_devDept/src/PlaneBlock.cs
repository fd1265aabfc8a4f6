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

    public override void __n2bf1e5172eb5416bb008deed(Dictionary<string, int> layers)
    {
        base.__n2bf1e5172eb5416bb008deed(layers);
        WriteValue(origin.Index, ',');
        WriteValue(axisZ.Index, ',');
        WriteValue(axisX.Index, ';');
    }
}
