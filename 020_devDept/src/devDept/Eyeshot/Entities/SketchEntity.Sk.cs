using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;
using devDept.Geometry.ConstraintSolver;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// The sketcher's ellipses, elliptical arcs and splines as curves the solver holds by their
    /// points; the trim tool (a line cut at its neighbours' crossings); edge selection.
    /// </summary>
    public partial class SketchEntity
    {
        private bool selectableBeforeEdgeSelection;

        /// <summary>An ellipse of the sketch about the center, its radii along the plane's X and Y axes, with its center point.</summary>
        public Ellipse AddEllipse(Point2D center, double radiusX, double radiusY)
        {
            return (Ellipse)RegisterCurve(new SketchEllipse(Inner, center, radiusX, radiusY));
        }

        /// <summary>
        /// The elliptical arc entity as a curve of the sketch (projected on its plane), with its center,
        /// start and end points; an arc drawn the other way round about the plane has its ends swapped.
        /// </summary>
        public EllipticalArc AddEllipticalArc(EllipticalArc arc)
        {
            Point2D start = DrawingPlane.Project(arc.StartPoint);
            Point2D end = DrawingPlane.Project(arc.EndPoint);
            if (Vector3D.Dot(arc.Plane.AxisZ, DrawingPlane.AxisZ) < 0)
                (start, end) = (end, start);
            var curve = new SketchEllipticalArc(Inner, DrawingPlane.Project(arc.Center), arc.RadiusX, arc.RadiusY, start, end);
            curve.SetEntity(arc);
            Sketch.AddCurve(curve);
            RegisterCurve(curve);
            UpdateEntity(curve, DrawingPlane);
            return arc;
        }

        /// <summary>
        /// A spline through the points: one cubic segment from each point to the next, its
        /// tangents those of a Catmull-Rom spline (a closed one when the last point is the first),
        /// each segment's end joined to the next one's start.
        /// </summary>
        public Curve[] AddSpline(IList<Point2D> points)
        {
            int count = points.Count - 1;
            bool closed = count > 1 && points[0].DistanceTo(points[count]) < 1e-9;
            // A third of each point's tangent, from the point to its inner control points.
            var tangents = new Point2D[points.Count];
            for (int i = 0; i <= count; i++)
            {
                if (i > 0 && i < count)
                    tangents[i] = (points[i + 1] - points[i - 1]) / 6;
                else if (closed)
                    tangents[i] = (points[1] - points[count - 1]) / 6;
                else
                    tangents[i] = (i == 0 ? points[1] - points[0] : points[count] - points[count - 1]) / 3;
            }
            var segments = new Curve[count];
            for (int i = 0; i < count; i++)
            {
                var controlPoints = new[] { points[i], points[i] + tangents[i], points[i + 1] - tangents[i + 1], points[i + 1] };
                var spline = new SketchSpline(Inner, 3, new double[] { 0, 0, 0, 0, 1, 1, 1, 1 }, controlPoints, new double[] { 1, 1, 1, 1 });
                segments[i] = (Curve)RegisterCurve(spline);
            }
            for (int i = 0; i + 1 < count; i++)
                AddConstraintJoin(EndPoint(segments[i]), StartPoint(segments[i + 1]));
            if (closed)
                AddConstraintJoin(EndPoint(segments[count - 1]), StartPoint(segments[0]));
            UpdateAndInvalidate();
            return segments;
        }

        /// <summary>The curve (projected on the sketch's plane) as a spline of the sketch, held by its control points.</summary>
        public Curve AddSketchSplineFromCurveEntity(Curve curve)
        {
            var points = new List<Point2D>();
            var weights = new List<double>();
            foreach (Point4D p in curve.ControlPoints)
            {
                points.Add(DrawingPlane.Project(new Point3D(p.X / p.W, p.Y / p.W, p.Z / p.W)));
                weights.Add(p.W);
            }
            return (Curve)RegisterCurve(new SketchSpline(Inner, curve.Degree, curve.KnotVector, points, weights.ToArray()));
        }

        /// <summary>The start point of an elliptical arc or a spline.</summary>
        private static SketchPoint StartOf(SketchCurve curve)
        {
            return curve is SketchEllipticalArc arc ? arc.Start : curve is SketchSpline spline ? spline.Start : null;
        }

        /// <summary>The end point of an elliptical arc or a spline.</summary>
        private static SketchPoint EndOf(SketchCurve curve)
        {
            return curve is SketchEllipticalArc arc ? arc.End : curve is SketchSpline spline ? spline.End : null;
        }

        /// <summary>
        /// Edges are picked while a tool projects the model's edges and vertices: the sketch's own
        /// curves are not picked meanwhile.
        /// </summary>
        public void EnableEdgeSelection()
        {
            selectableBeforeEdgeSelection = Selectable;
            Selectable = false;
            foreach (var entity in curveOf.Keys)
                entity.Selectable = false;
        }

        /// <summary>Ends <see cref="EnableEdgeSelection"/>: the sketch's curves are picked again.</summary>
        public void DisableEdgeSelection()
        {
            Selectable = selectableBeforeEdgeSelection;
            foreach (var entity in curveOf.Keys)
                entity.Selectable = true;
        }

        /// <summary>
        /// Trims the sketch line under the mouse (in the sketch's design) at the curves crossing it
        /// next to the mouse on either side: the part between them goes. The remaining parts stay
        /// lines of the sketch, their cut ends held on the crossing curves. False when nothing is
        /// trimmed (no line there, or nothing crosses it).
        /// </summary>
        public bool Trim(System.Drawing.Point mouse)
        {
            return OnPlane(mouse, out Point2D point) && Trim(point);
        }

        /// <summary>Trims the sketch line nearest the point of the sketch plane (see <see cref="Trim(System.Drawing.Point)"/>).</summary>
        internal bool Trim(Point2D point)
        {
            var cut = TrimCut(point);
            if (cut == null)
                return false;
            var (line, before, after) = cut.Value;
            var sketchLine = (SketchLine)Find(line);
            Point2D start = sketchLine.Start.Position, end = sketchLine.End.Position;
            var segment = new Segment2D(start, end);
            if (after != null)
            {
                var afterLine = AddLine(segment.PointAt(after.Value.t), end);
                RejoinPoint(sketchLine.End, EndPoint(afterLine));
                AddConstraintJoin(StartPoint(afterLine), after.Value.crossing);
            }
            if (before != null)
            {
                DropJoins(sketchLine.End);
                Move(EndPoint(line), DrawingPlane.PointAt(segment.PointAt(before.Value.t)));
                AddConstraintJoin(EndPoint(line), before.Value.crossing);
            }
            else
                DeleteEntity(line);
            UpdateAndInvalidate();
            return true;
        }

        /// <summary>The parts of the line under the mouse that a trim there would keep (nothing when it would trim nothing).</summary>
        public void TrimPreview(System.Drawing.Point mouse, ref List<Entity> leftOvers)
        {
            var cut = OnPlane(mouse, out Point2D point) ? TrimCut(point) : null;
            if (cut == null)
                return;
            var (line, before, after) = cut.Value;
            Point3D start = line.StartPoint, end = line.EndPoint;
            if (before != null)
                leftOvers.Add(new Line(start, start + (end - start) * before.Value.t));
            if (after != null)
                leftOvers.Add(new Line(start + (end - start) * after.Value.t, end));
        }

        /// <summary>Where the mouse (screen) falls on the sketch plane in the sketch's design.</summary>
        private bool OnPlane(System.Drawing.Point mouse, out Point2D point)
        {
            point = null;
            if (parent == null || !parent.ScreenToPlane(mouse, DrawingPlane, out Point3D onPlane))
                return false;
            point = DrawingPlane.Project(onPlane);
            return true;
        }

        /// <summary>
        /// The line nearest the point on the sketch plane, and the crossings next to the point
        /// before and after it along the line (the line's parameter from 0 at its start to 1 at its
        /// end, and the curve crossing there). Null when no line is found or none crosses it.
        /// </summary>
        private (Line line, (double t, Entity crossing)? before, (double t, Entity crossing)? after)? TrimCut(Point2D p)
        {
            var target = curveOf.Where(c => c.Value is SketchLine).OrderBy(c => DistanceToSegment(p, (SketchLine)c.Value)).FirstOrDefault();
            if (target.Key == null)
                return null;
            var line = (SketchLine)target.Value;
            Point2D a = line.Start.Position, b = line.End.Position;
            double tp = new Segment2D(a, b).Project(p);
            (double t, Entity crossing)? before = null, after = null;
            foreach (var other in curveOf)
            {
                if (other.Value == line || other.Value is SketchPoint || other.Value.ParentCurve == line)
                    continue;
                foreach (double t in Crossings(a, b, other.Value))
                {
                    if (t <= 1e-9 || t >= 1 - 1e-9)
                        continue;
                    if (t < tp && (before == null || t > before.Value.t))
                        before = (t, other.Key);
                    if (t > tp && (after == null || t < after.Value.t))
                        after = (t, other.Key);
                }
            }
            if (before == null && after == null)
                return null;
            return ((Line)target.Key, before, after);
        }

        private static double DistanceToSegment(Point2D p, SketchLine line)
        {
            var segment = new Segment2D(line.Start.Position, line.End.Position);
            return p.DistanceTo(segment.PointAt(segment.ClosestPointTo(p)));
        }

        /// <summary>The parameters along the segment a-b where the curve (a line, circle or arc) crosses it.</summary>
        private static IEnumerable<double> Crossings(Point2D a, Point2D b, SketchCurve curve)
        {
            Point2D d = b - a;
            if (curve is SketchLine other)
            {
                Point2D c = other.Start.Position;
                Point2D e = other.End.Position - c;
                double denominator = d.X * e.Y - d.Y * e.X;
                if (Math.Abs(denominator) < 1e-12)
                    yield break;
                Point2D ac = c - a;
                double t = (ac.X * e.Y - ac.Y * e.X) / denominator;
                double u = (ac.X * d.Y - ac.Y * d.X) / denominator;
                if (u >= -1e-9 && u <= 1 + 1e-9)
                    yield return t;
            }
            else if (curve is SketchCircle circle)
            {
                Point2D center = circle.Center.Position;
                double radius = circle.Radius.GetValue();
                Point2D f = a - center;
                double qa = d.X * d.X + d.Y * d.Y, qb = 2 * (f.X * d.X + f.Y * d.Y), qc = f.X * f.X + f.Y * f.Y - radius * radius;
                double discriminant = qb * qb - 4 * qa * qc;
                if (discriminant < 0 || qa == 0)
                    yield break;
                double root = Math.Sqrt(discriminant);
                foreach (double t in new[] { (-qb - root) / (2 * qa), (-qb + root) / (2 * qa) })
                {
                    Point2D point = new Segment2D(a, b).PointAt(t);
                    if (curve is SketchArc arc && !OnArc(arc, Math.Atan2(point.Y - center.Y, point.X - center.X)))
                        continue;
                    yield return t;
                }
            }
        }

        private static bool OnArc(SketchArc arc, double angle)
        {
            Interval angles = arc.GetAngles();
            while (angle < angles.Low)
                angle += 2 * Math.PI;
            return angle <= angles.High + 1e-9;
        }

        /// <summary>Takes away the joins (coincidences, points held on curves) of a sketch point.</summary>
        private void DropJoins(SketchPoint point)
        {
            foreach (var constraint in constraints.Where(c => IsJoin(c.Constraint) && c.Constraint.GetEntities().Contains(point)).ToList())
                DeleteConstraint(constraint);
        }

        /// <summary>Joins the point entity to what the sketch point was joined to.</summary>
        private void RejoinPoint(SketchPoint from, Point to)
        {
            foreach (var constraint in constraints.Where(c => IsJoin(c.Constraint) && c.Constraint.GetEntities().Contains(from)).ToList())
                foreach (var other in constraint.Constraint.GetEntities().Where(e => e != null && e != from && e.GetEntity() != null).ToList())
                    AddConstraintJoin(to, other.GetEntity());
        }

        private static bool IsJoin(Constraint constraint)
        {
            return constraint is CoincidentConstraint || constraint is PointOnConstraint || constraint is PointOnCircleConstraint;
        }
    }
}
