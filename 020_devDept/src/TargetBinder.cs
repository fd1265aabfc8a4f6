/*
 * Binds an entry to one of two referenced records. The constructor stores two record ids from the
 * first two arguments. ResolveReferences later looks both ids up, preferring a PointRef under
 * either id over a Curve2, and copies the chosen record's name. For a point, it also copies the
 * Red, Green and Blue values.
 */
using System.Collections.Generic;

internal sealed partial class TargetBinder : EntryBase
{
    internal PointRef TargetPoint;
    internal Curve2 TargetName;
    private int firstId = -1;
    private int secondId = -1;

    internal TargetBinder(ObjectData data, Dictionary<int, EntryBase> entries, ref int nextHandle, bool flag)
        : base(data.Index, data.Name, string.Empty, entries, ref nextHandle, flag)
    {
        firstId = data.GetInteger(0, 0);
        secondId = data.GetInteger(1, 0);
        // Starts as three zeros, which remain when neither id resolves to a point.
        ColourRgb = new double[3];
    }

    internal override void ResolveReferences(Dictionary<int, EntryBase> entries, bool flag)
    {
        // firstId is tried before secondId for each type, and the curve lookup runs only when
        // neither id gives a point.
        PointRef point = EntryBase.Lookup(firstId, entries) as PointRef ?? EntryBase.Lookup(secondId, entries) as PointRef;

        if (point != null)
        {
            TargetPoint = point;
            ColourName = TargetPoint.RecordType;
            // Copies the point's three coordinates into ColourRgb at the time of binding.
            ColourRgb[0] = TargetPoint.Red;
            ColourRgb[1] = TargetPoint.Green;
            ColourRgb[2] = TargetPoint.Blue;
            return;
        }

        Curve2 curve = EntryBase.Lookup(firstId, entries) as Curve2 ?? EntryBase.Lookup(secondId, entries) as Curve2;

        if (curve != null)
        {
            TargetName = curve;
            ColourName = TargetName.colorName;
        }
    }
}
