using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Curve
    {
        /// <summary>
        /// Readies the curve for having its ends moved onto the edge's vertices by translating its end
        /// control points. Inferred from its one caller (Brep.RefitEdgeCurves, Brep.RepairAndCut.cs), which right
        /// after it takes ControlPoints2[0] and ControlPoints2[n - 1] as the curve's ends and, with more
        /// than three points, drags the neighbouring points 1 and n - 2 along "to keep the end tangent
        /// direction": that holds only for clamped ends, so unclamped ends are clamped first (the knot
        /// insertion of ClampEnds, shape kept). The argument, 0.99·π there, is read as in
        /// CollectSmoothSegments with ControlPolygonTurnCosine: an angle of the control polygon's turn. Where the polygon turns
        /// back by more than it at the neighbouring point (a hook: the end leg runs out and the curve
        /// comes back over it), dragging that point along would keep the hook, so it is laid onto the end
        /// point (its weight kept) and the curve leaves the end toward the next point.
        /// </summary>
        internal void PrepareEndsForSnap(double maxTurn)
        {
            // Neither call changes an end that is clamped already.
            InsertKnot(_knots[_degree], _degree);
            ClampStart();
            InsertKnot(_knots[ControlPointCount()], _degree);
            ClampEnd();

            int n = ControlPoints2.Length;
            if (n <= 3)
                return;
            double cosTurn = Math.Cos(maxTurn);
            if (ControlPolygonTurnCosine(ControlPoints2, 1) < cosTurn)
                ControlPoints2[1] = Weighted(ControlPoints2[0].Euclid, ControlPoints2[1].W);
            if (ControlPolygonTurnCosine(ControlPoints2, n - 2) < cosTurn)
                ControlPoints2[n - 2] = Weighted(ControlPoints2[n - 1].Euclid, ControlPoints2[n - 2].W);
            ResetCachedCurves();
        }

        private static Point4D Weighted(Point3D p, double w) => new Point4D(p.X * w, p.Y * w, p.Z * w, w);
    }
}
