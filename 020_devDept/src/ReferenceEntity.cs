using System.Collections.Generic;

internal sealed class ReferenceEntity : EntryBase {
    internal PointRef ReferencedPoint;
    private int referenceIndex = -1;
    internal Curve2 ReferencedCurve;

    internal ReferenceEntity(ObjectData data, Dictionary<int, EntryBase> entries, ref int counter, bool flag) : base(data.Index, data.Name, string.Empty, entries, ref counter, flag) {
        referenceIndex = data.GetInteger(0, 0);
        ColourRgb = new double[3];
    }

    /// <summary>
    /// The same index is resolved as either a point or a curve. A point takes precedence, and its
    /// three coordinates are copied into ColourRgb.
    /// </summary>
    internal override void ResolveReferences(Dictionary<int, EntryBase> entries, bool flag) {
        var point = Lookup(referenceIndex, entries) as PointRef;
        ReferencedCurve = Lookup(referenceIndex, entries) as Curve2;
        if (point != null) {
            ReferencedPoint = point;
            if (ReferencedPoint != null) {
                ColourName = ReferencedPoint.RecordType;
                ColourRgb[0] = ReferencedPoint.Red;
                ColourRgb[1] = ReferencedPoint.Green;
                ColourRgb[2] = ReferencedPoint.Blue;
            }
        } else if (ReferencedCurve != null) {
            ColourName = ReferencedCurve.colorName;
        }
    }
}
