using System.Collections.Generic;

internal sealed class ReferenceEntity : EntryBase {
    internal PointRef ReferencedPoint;
    private int referenceIndex = -1;
    internal Curve2 ReferencedCurve;

    internal ReferenceEntity(ObjectData data, Dictionary<int, EntryBase> entries, ref int counter, bool flag) : base(data.qmi, data.qmh, string.Empty, entries, ref counter, flag) {
        referenceIndex = data.qmz(0, 0);
        tvn = new double[3];
    }

    /// <summary>
    /// The same index is resolved as either a point or a curve. A point takes precedence, and its
    /// three coordinates are copied into tvn.
    /// </summary>
    internal override void ResolveReferences(Dictionary<int, EntryBase> entries, bool flag) {
        var point = tvr(referenceIndex, entries) as PointRef;
        ReferencedCurve = tvr(referenceIndex, entries) as Curve2;
        if (point != null) {
            ReferencedPoint = point;
            if (ReferencedPoint != null) {
                tvo = ReferencedPoint.tvi;
                tvn[0] = ReferencedPoint.gwy;
                tvn[1] = ReferencedPoint.gwz;
                tvn[2] = ReferencedPoint.gxa;
            }
        } else if (ReferencedCurve != null) {
            tvo = ReferencedCurve.ljk;
        }
    }
}
