using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;

namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>
    /// A parametric 2D profile on a plane: its curves and the constraints between them. Solve
    /// moves the curves until the constraints hold; the curves are drawn by the entities of
    /// <see cref="CurveList"/>, in the plane's coordinates, and closed loops of them make regions.
    /// </summary>
    public partial class Sketch
    {
        internal ConstraintSketch InnerSketch = new ConstraintSketch();

        private readonly List<SketchCurve> curves = new List<SketchCurve>();

        public Sketch()
        {
        }

        /// <summary>
        /// A copy with its own curves and constraints; the copied entities keep their data.
        /// </summary>
        public Sketch(Sketch another)
        {
            InnerSketch = (ConstraintSketch)another.InnerSketch.Clone();
            InnerSketch.WorkPlane = (Plane)another.SketchPlane.Clone();
            foreach (var curve in another.curves)
            {
                var copy = InnerSketch.FindCurve(curve.GetItemId());
                AddCurve(copy);
                copy.GetEntity().EntityData = curve.GetEntity().EntityData;
            }
        }

        /// <summary>
        /// The plane the sketch lies on.
        /// </summary>
        public Plane SketchPlane
        {
            get { return InnerSketch.WorkPlane; }
            set
            {
                InnerSketch.WorkPlane = value;
                UpdateEntities();
            }
        }

        /// <summary>
        /// The entities that draw the sketch's lines and circles, in the order they were added.
        /// </summary>
        public List<ICurve> CurveList { get; } = new List<ICurve>();

        /// <summary>
        /// A closed polygon through the points, one line per side, each joined to the next.
        /// </summary>
        public SketchLine[] AddPolygon(params Point2D[] points)
        {
            return AddPolygon(points, true, false);
        }

        /// <summary>
        /// A polyline through the points, closed back to the first one when closed is set; each
        /// line is joined to the next.
        /// </summary>
        public SketchLine[] AddPolygon(Point2D[] points, bool closed, bool construction)
        {
            int count = closed ? points.Length : points.Length - 1;
            var lines = new SketchLine[count];
            for (int i = 0; i < count; i++)
            {
                lines[i] = new SketchLine(InnerSketch, points[i], points[(i + 1) % points.Length]) { Construction = construction };
                AddCurve(lines[i]);
            }
            for (int i = 0; i < count; i++)
            {
                if (i + 1 < count || closed)
                    new CoincidentConstraint(InnerSketch, lines[i].End, lines[(i + 1) % count].Start);
            }
            return lines;
        }

        /// <summary>
        /// The sketch's origin: a fixed point at (0, 0).
        /// </summary>
        public SketchPoint AddOrigin()
        {
            return new SketchPoint(InnerSketch, 0, 0) { Fixed = true };
        }

        /// <summary>
        /// A fixed construction line of the given length from the point along the X axis.
        /// </summary>
        public SketchLine AddAxisX(SketchPoint origin, double length)
        {
            return AddAxis(origin, new Point2D(origin.Position.X + length, origin.Position.Y));
        }

        /// <summary>
        /// A fixed construction line of the given length from the point along the Y axis.
        /// </summary>
        public SketchLine AddAxisY(SketchPoint origin, double length)
        {
            return AddAxis(origin, new Point2D(origin.Position.X, origin.Position.Y + length));
        }

        private SketchLine AddAxis(SketchPoint origin, Point2D end)
        {
            var axis = new SketchLine(InnerSketch, origin.Position, end) { Construction = true, Fixed = true };
            axis.Start.Fixed = true;
            axis.End.Fixed = true;
            AddCurve(axis);
            return axis;
        }

        /// <summary>
        /// A circle; with dimension set, its radius is held at the value given.
        /// </summary>
        public SketchCircle AddCircle(double x, double y, double radius, bool dimension, bool construction)
        {
            var circle = new SketchCircle(InnerSketch, new Point2D(x, y), radius) { Construction = construction };
            AddCurve(circle);
            if (dimension)
                new RadiusConstraint(InnerSketch, circle).TakeCurrentValue();
            return circle;
        }

        public void AddConstraintHorizontal(SketchLine line)
        {
            new HorizontalConstraint(InnerSketch, line);
        }

        public void AddConstraintVertical(SketchLine line)
        {
            new VerticalConstraint(InnerSketch, line);
        }

        public void AddConstraintCollinear(SketchLine first, SketchLine second)
        {
            new CollinearConstraint(InnerSketch, first, second);
        }

        /// <summary>
        /// Holds the line's length at its current value.
        /// </summary>
        public void AddConstraintLength(SketchLine line)
        {
            new LengthConstraint(InnerSketch, line).TakeCurrentValue();
        }

        /// <summary>
        /// Holds the distance of the first line from the second at its current value.
        /// </summary>
        public void AddConstraintDistance(SketchLine first, SketchLine second)
        {
            new DistanceConstraint(InnerSketch, first, second).TakeCurrentValue();
        }

        /// <summary>
        /// Holds the point at the distance from the line, on the side it is on.
        /// </summary>
        public void AddConstraintDistance(SketchPoint point, SketchLine line, double distance)
        {
            var constraint = new DistanceConstraint(InnerSketch, point, line);
            constraint.TakeCurrentValue();
            constraint.targetValue = constraint.targetValue < 0 ? -distance : distance;
        }

        public void AddConstraintPointOn(SketchPoint point, SketchLine line)
        {
            new PointOnConstraint(InnerSketch, point, line);
        }

        public void AddConstraintConcentric(SketchCircle first, SketchCircle second)
        {
            new ConcentricConstraint(InnerSketch, first, second);
        }

        public void AddConstraintEqualRadius(SketchCircle first, SketchCircle second)
        {
            new EqualRadiusConstraint(InnerSketch, first, second);
        }

        /// <summary>
        /// Moves the curves until the constraints hold and redraws them. Redundant tells a sketch
        /// solved with more constraints than it needs; DidntConverge one whose constraints fight,
        /// which keeps its curves where they were.
        /// </summary>
        public solveFailureType Solve()
        {
            var result = InnerSketch.SolveItem(out _, null);
            UpdateEntities();
            return result;
        }

        /// <summary>
        /// The regions bounded by the closed loops of the sketch's curves that are not for
        /// construction, as one region with its holes (sorted and oriented when sortAndOrient is
        /// set).
        /// </summary>
        public Region[] ConvertToRegions(bool sortAndOrient)
        {
            var contours = new List<ICurve>();
            var open = new List<SketchCurve>();
            foreach (var curve in curves.Where(c => !c.Construction))
            {
                if (curve is SketchLine || curve is SketchArc)
                    open.Add(curve);
                else
                    contours.Add((ICurve)curve.GetEntity());
            }
            while (open.Count > 0)
            {
                // The pieces join end to start; a piece that meets the chain by its end is run backwards.
                var loop = new List<ICurve> { (ICurve)open[0].GetEntity().Clone() };
                var first = EndPoints(open[0]).start;
                var end = EndPoints(open[0]).end;
                open.RemoveAt(0);
                while (end.DistanceTo(first) >= 1e-6)
                {
                    int next = open.FindIndex(c => EndPoints(c).start.DistanceTo(end) < 1e-6);
                    bool reversed = false;
                    if (next < 0)
                    {
                        next = open.FindIndex(c => EndPoints(c).end.DistanceTo(end) < 1e-6);
                        reversed = true;
                    }
                    if (next < 0)
                    {
                        loop = null;
                        break;
                    }
                    var piece = (ICurve)open[next].GetEntity().Clone();
                    var ends = EndPoints(open[next]);
                    if (reversed)
                        piece.Reverse();
                    end = reversed ? ends.start : ends.end;
                    loop.Add(piece);
                    open.RemoveAt(next);
                }
                if (loop != null)
                    contours.Add(new CompositeCurve(loop));
            }
            if (contours.Count == 0)
                return new Region[0];
            return new[] { new Region(contours.ToArray(), SketchPlane, sortAndOrient) };
        }

        private static (Point2D start, Point2D end) EndPoints(SketchCurve curve)
        {
            return curve is SketchArc arc ? (arc.Start.Position, arc.End.Position) : (((SketchLine)curve).Start.Position, ((SketchLine)curve).End.Position);
        }

        /// <summary>
        /// Takes the curve out of the curves drawn (the sketch entity's editing deletes it).
        /// </summary>
        internal void RemoveCurve(SketchCurve curve)
        {
            curves.Remove(curve);
            CurveList.Remove(curve.GetEntity() as ICurve);
        }

        internal void AddCurve(SketchCurve curve)
        {
            curves.Add(curve);
            Entity entity;
            if (curve is ISketchDrawnCurve drawn)
                entity = curve.GetEntity() ?? drawn.CreateEntity(SketchPlane);
            else if (curve is SketchArc arc)
                entity = new Arc(SketchPlane, arc.Center.Position, arc.Radius.GetValue(), arc.GetAngles().Low, arc.GetAngles().High);
            else if (curve is SketchCircle circle)
                entity = new Circle(SketchPlane, circle.Center.Position, circle.Radius.GetValue());
            else
                entity = new Line(SketchPlane, ((SketchLine)curve).Start.Position, ((SketchLine)curve).End.Position);
            curve.SetEntity(entity);
            CurveList.Add((ICurve)entity);
        }

        private void UpdateEntities()
        {
            foreach (var curve in curves)
            {
                if (curve.GetEntity() is Line line)
                {
                    line.StartPoint = SketchPlane.PointAt(((SketchLine)curve).Start.Position);
                    line.EndPoint = SketchPlane.PointAt(((SketchLine)curve).End.Position);
                }
                else if (curve.GetEntity() is Arc arc)
                    UpdateArc(arc, (SketchArc)curve, SketchPlane);
                else if (curve.GetEntity() is Circle circle)
                {
                    circle.Plane = SketchPlane;
                    circle.Center = SketchPlane.PointAt(((SketchCircle)curve).Center.Position);
                    circle.Radius = ((SketchCircle)curve).Radius.GetValue();
                }
                else if (curve is ISketchDrawnCurve drawn && curve.GetEntity() != null)
                    drawn.UpdateEntity(curve.GetEntity(), SketchPlane);
            }
        }

        /// <summary>Puts the arc entity where the sketch's arc is: its center, radius and end angles on the plane.</summary>
        internal static void UpdateArc(Arc arc, SketchArc curve, Plane plane)
        {
            arc.Plane = (Plane)plane.Clone();
            arc.Center = plane.PointAt(curve.Center.Position);
            arc.Radius = curve.Radius.GetValue();
            arc.Domain = curve.GetAngles();
        }
    }
}
