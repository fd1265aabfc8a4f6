using System;
using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>The curve joined, simplified and approximated as the solid's edges and the trimmer ask.</summary>
    public partial class Curve
    {
        /// <summary>One curve that runs along the curves in turn (each starts where the one before ends).</summary>
        public static Curve Merge(IList<ICurve> curves)
        {
            Curve merged = curves[0].GetNurbsForm();
            for (int i = 1; i < curves.Count; i++)
                merged = Merge(merged, curves[i]);
            return merged;
        }

        /// <summary>
        /// One curve that runs along first and then along second (second starts where first ends):
        /// both in NURBS form at the higher degree, the second's parameters moved on to follow the
        /// first's, joined at a knot of full multiplicity.
        /// </summary>
        public static Curve Merge(ICurve first, ICurve second)
        {
            Curve a = first.GetNurbsForm(), b = second.GetNurbsForm();
            int p = Math.Max(a._degree, b._degree);
            a = a.ElevatedTo(p);
            b = b.ElevatedTo(p);
            // The second's homogeneous points are scaled so that the shared point has one weight
            // (a scale of all weights leaves the curve as it is).
            double scale = a.ControlPoints2[a.ControlPoints2.Length - 1].W / b.ControlPoints2[0].W;
            int n1 = a.ControlPoints2.Length, n2 = b.ControlPoints2.Length;
            var points = new Point4D[n1 + n2 - 1];
            for (int i = 0; i < n1; i++)
                points[i] = (Point4D)a.ControlPoints2[i].Clone();
            for (int i = 1; i < n2; i++)
            {
                Point4D q = b.ControlPoints2[i];
                points[n1 + i - 1] = new Point4D(q.X * scale, q.Y * scale, q.Z * scale, q.W * scale);
            }
            double shift = a.Domain.High - b.Domain.Low;
            var knots = new double[points.Length + p + 1];
            Array.Copy(a._knots, knots, n1 + p);
            for (int i = 0; i < n2; i++)
                knots[n1 + p + i] = b._knots[p + 1 + i] + shift;
            var merged = new Curve(p, knots, points, false);
            merged.CopyAttributes((Entity)first);
            return merged;
        }

        /// <summary>
        /// The same curve at the given degree (not below its own): each Bézier piece raised, the
        /// pieces joined again at knots of full multiplicity.
        /// </summary>
        private Curve ElevatedTo(int degree)
        {
            if (degree <= _degree)
                return this;
            Curve[] pieces = Decompose();
            var points = new List<Point4D>();
            var knots = new List<double>();
            foreach (Curve piece in pieces)
            {
                Point4D[] raised = piece.ControlPoints2;
                for (int p = piece._degree; p < degree; p++)
                {
                    // One step of Bézier degree elevation, on the homogeneous points.
                    var next = new Point4D[p + 2];
                    next[0] = (Point4D)raised[0].Clone();
                    next[p + 1] = (Point4D)raised[p].Clone();
                    for (int i = 1; i <= p; i++)
                    {
                        double alpha = (double)i / (p + 1);
                        next[i] = alpha * raised[i - 1] + (1 - alpha) * raised[i];
                    }
                    raised = next;
                }
                int from = points.Count == 0 ? 0 : 1;
                for (int i = from; i < raised.Length; i++)
                    points.Add(raised[i]);
                Interval domain = piece.Domain;
                if (knots.Count == 0)
                {
                    for (int i = 0; i <= degree; i++)
                        knots.Add(domain.Low);
                }
                for (int i = 0; i < degree; i++)
                    knots.Add(domain.High);
            }
            knots.Add(knots[knots.Count - 1]);
            return new Curve(degree, knots.ToArray(), points.ToArray(), false);
        }

        /// <summary>The curve as the simpler entity it is, a line or a circle or arc; null when it is neither.</summary>
        internal ICurve Promote()
        {
            if (TryGetLine(out Line line))
                return line;
            if (TryGetArc(out Circle arc))
                return arc;
            return null;
        }

        /// <summary>
        /// A curve through the points with their tangents (local cubic interpolation), with the
        /// knots that can go within the tolerance removed; null when the points give none.
        /// </summary>
        internal static Curve LocalApproximation(IList<PointTangent> points, double tolerance)
        {
            if (points == null || points.Count < 2)
                return null;
            Curve curve = LocalInterpolation(points);
            curve?.RemoveKnots(tolerance);
            return curve;
        }
    }
}
