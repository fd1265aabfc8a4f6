/*
 * Ellipses, elliptical arcs and splines make and refresh their own drawing entities through
 * ISketchDrawnCurve. Sketch.AddCurve calls CreateEntity when a curve has no entity yet, and
 * Sketch.UpdateEntities calls UpdateEntity after a solve or a plane change. The ellipse holds a
 * center point and two radius parameters, and the elliptical arc adds start and end points and
 * reads its sweep as eccentric angles. The spline is moved only through its control points, which
 * it maps onto the plane with their weights. Each type ties copied points to itself through
 * ParentCurve and serializes its fields under matching keys.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using devDept.Eyeshot.Entities;

namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>A curve of a constraint sketch whose entity the sketch makes and moves itself (ellipses, splines).</summary>
    internal interface ISketchDrawnCurve
    {
        /// <summary>
        /// Called only for a curve that has no entity yet; the result is kept as the curve's
        /// entity.
        /// </summary>
        Entity CreateEntity(Plane plane);

        /// <summary>
        /// Receives the entity that CreateEntity made, so implementations cast it back to their own
        /// type.
        /// </summary>
        void UpdateEntity(Entity entity, Plane plane);
    }

    /// <summary>
    /// An ellipse of a constraint sketch: its center point and its radii along the sketch plane's
    /// X and Y axes.
    /// </summary>
    [Serializable]
    public class SketchEllipse : SketchCurve, ISketchDrawnCurve
    {
        public SketchPoint Center { get; private set; }

        /// <summary>
        /// With no angle parameter, the ellipse's axes stay on the plane's X and Y axes; only their
        /// lengths are unknowns.
        /// </summary>
        internal Param RadiusX;

        internal Param RadiusY;

        internal SketchEllipse(ConstraintSketch sketch, Point2D center, double radiusX, double radiusY) : base(sketch)
        {
            Center = new SketchPoint(sketch, center.X, center.Y) { ParentCurve = this };
            RadiusX = new Param(radiusX);
            RadiusY = new Param(radiusY);
        }

        protected SketchEllipse(SketchEllipse another) : base(another)
        {
            Center = (SketchPoint)another.Center.Clone();
            // The cloned center is tied to this copy.
            Center.ParentCurve = this;
            RadiusX = ConstraintSketch.GetLocalParam(another.RadiusX);
            RadiusY = ConstraintSketch.GetLocalParam(another.RadiusY);
        }

        protected SketchEllipse(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            Center = (SketchPoint)info.GetValue("Center", typeof(SketchPoint));
            RadiusX = (Param)info.GetValue("RadiusX", typeof(Param));
            RadiusY = (Param)info.GetValue("RadiusY", typeof(Param));
        }

        internal override IEnumerable<SketchCurve> SubCurves
        {
            get { yield return Center; }
        }

        internal override IEnumerable<Param> GetParameters()
        {
            // RadiusX then RadiusY: this order is the order of the numbers in the Values attribute
            // written and read.
            yield return RadiusX;
            yield return RadiusY;
        }

        public virtual Entity CreateEntity(Plane plane)
        {
            return new Ellipse(plane, plane.PointAt(Center.Position), RadiusX.GetValue(), RadiusY.GetValue());
        }

        public virtual void UpdateEntity(Entity entity, Plane plane)
        {
            var ellipse = (Ellipse)entity;
            // Plane, center and radii are all set again, so both a changed sketch plane and a
            // solve reach the entity.
            ellipse.Plane = (Plane)plane.Clone();
            ellipse.Center = plane.PointAt(Center.Position);
            ellipse.RadiusX = RadiusX.GetValue();
            ellipse.RadiusY = RadiusY.GetValue();
        }

        public override object Clone()
        {
            return new SketchEllipse(this);
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("Center", Center);
            info.AddValue("RadiusX", RadiusX);
            info.AddValue("RadiusY", RadiusY);
        }
    }

    /// <summary>
    /// An elliptical arc of a constraint sketch: the ellipse's part counter-clockwise from its start
    /// point to its end point; the arc runs between the eccentric angles of its two points.
    /// </summary>
    [Serializable]
    public class SketchEllipticalArc : SketchEllipse
    {
        internal SketchPoint Start;

        internal SketchPoint End;

        /// <summary>
        /// Unlike SketchArc, the ends are given as points rather than angles.
        /// </summary>
        internal SketchEllipticalArc(ConstraintSketch sketch, Point2D center, double radiusX, double radiusY, Point2D start, Point2D end) : base(sketch, center, radiusX, radiusY)
        {
            Start = new SketchPoint(sketch, start.X, start.Y) { ParentCurve = this };
            End = new SketchPoint(sketch, end.X, end.Y) { ParentCurve = this };
        }

        protected SketchEllipticalArc(SketchEllipticalArc another) : base(another)
        {
            Start = (SketchPoint)another.Start.Clone();
            End = (SketchPoint)another.End.Clone();
            Start.ParentCurve = this;
            End.ParentCurve = this;
        }

        protected SketchEllipticalArc(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            Start = (SketchPoint)info.GetValue("Start", typeof(SketchPoint));
            End = (SketchPoint)info.GetValue("End", typeof(SketchPoint));
        }

        internal override IEnumerable<SketchCurve> SubCurves
        {
            get
            {
                // Center, Start, End: the order that XML child nodes are matched to.
                yield return Center;
                yield return Start;
                yield return End;
            }
        }

        /// <summary>The eccentric angles of the start and end points, the end's above the start's.</summary>
        internal Interval GetAngles()
        {
            double start = AngleOf(Start.Position), end = AngleOf(End.Position);
            // This wraps the same way as the circular arc: the end is pushed up by whole turns
            // until it lies above the start, so equal points give a full ellipse.
            while (end <= start + 1e-12)
                end += 2 * Math.PI;
            return new Interval(start, end);
        }

        private double AngleOf(Point2D point)
        {
            // Offsets are divided by the radii before Atan2, giving the eccentric angle, not the
            // polar one: with center (0, 0), RadiusX 2 and RadiusY 1, the point (√2, √2/2) gives
            // π/4, while its polar angle is about 0.46.
            return Math.Atan2((point.Y - Center.Position.Y) / RadiusY.GetValue(), (point.X - Center.Position.X) / RadiusX.GetValue());
        }

        public override Entity CreateEntity(Plane plane)
        {
            var angles = GetAngles();
            return new EllipticalArc(plane, plane.PointAt(Center.Position), RadiusX.GetValue(), RadiusY.GetValue(), angles.Low, angles.High);
        }

        public override void UpdateEntity(Entity entity, Plane plane)
        {
            // base.UpdateEntity casts to Ellipse, so the entity CreateEntity makes here must also
            // be an Ellipse; the Domain set next narrows it to the arc's angles.
            base.UpdateEntity(entity, plane);
            ((Ellipse)entity).Domain = GetAngles();
        }

        public override object Clone()
        {
            return new SketchEllipticalArc(this);
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("Start", Start);
            info.AddValue("End", End);
        }
    }

    /// <summary>
    /// A spline of a constraint sketch: its control points (the first and last are its ends), its
    /// degree, knots and weights; the curve follows its points as the sketch is solved.
    /// </summary>
    [Serializable]
    public class SketchSpline : SketchCurve, ISketchDrawnCurve
    {
        /// <summary>
        /// The first and last points are the spline's ends (Start and End), and as SubCurves their
        /// order is the order of the XML child nodes.
        /// </summary>
        internal List<SketchPoint> ControlPoints = new List<SketchPoint>();

        internal int Degree;

        internal double[] Knots;

        internal double[] Weights;

        internal SketchSpline(ConstraintSketch sketch, int degree, double[] knots, IList<Point2D> points, double[] weights) : base(sketch)
        {
            Degree = degree;
            // Knots and weights are cloned so later changes to the caller's arrays do not reach
            // the spline.
            Knots = (double[])knots.Clone();
            Weights = (double[])weights.Clone();
            foreach (var point in points)
                ControlPoints.Add(new SketchPoint(sketch, point.X, point.Y) { ParentCurve = this });
        }

        protected SketchSpline(SketchSpline another) : base(another)
        {
            Degree = another.Degree;
            Knots = (double[])another.Knots.Clone();
            Weights = (double[])another.Weights.Clone();
            foreach (var point in another.ControlPoints)
            {
                var copy = (SketchPoint)point.Clone();
                copy.ParentCurve = this;
                ControlPoints.Add(copy);
            }
        }

        protected SketchSpline(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            ControlPoints = (List<SketchPoint>)info.GetValue("ControlPoints", typeof(List<SketchPoint>));
            Degree = info.GetInt32("Degree");
            Knots = (double[])info.GetValue("Knots", typeof(double[]));
            Weights = (double[])info.GetValue("Weights", typeof(double[]));
        }

        /// <summary>
        /// Start and End throw on an empty ControlPoints list.
        /// </summary>
        internal SketchPoint Start => ControlPoints[0];

        internal SketchPoint End => ControlPoints[ControlPoints.Count - 1];

        internal override IEnumerable<SketchCurve> SubCurves
        {
            get { return ControlPoints; }
        }

        /// <summary>The spline's unknowns are its control points'.</summary>
        internal override IEnumerable<Param> GetParameters()
        {
            // With no parameters of its own, the spline changes shape only as its control points
            // are solved.
            yield break;
        }

        private Point4D[] GetControlPoints(Plane plane)
        {
            var result = new Point4D[ControlPoints.Count];
            for (int i = 0; i < result.Length; i++)
            {
                Point3D p = plane.PointAt(ControlPoints[i].Position);
                // Weights are indexed like the points, so there must be at least one weight per
                // control point.
                double w = Weights[i];
                // Homogeneous form: each coordinate is multiplied by the weight; for example,
                // plane point (1, 2, 0) with weight 0.5 gives (0.5, 1, 0, 0.5).
                result[i] = new Point4D(p.X * w, p.Y * w, p.Z * w, w);
            }
            return result;
        }

        public Entity CreateEntity(Plane plane)
        {
            return new Curve(Degree, Knots, GetControlPoints(plane), true);
        }

        /// <summary>
        /// Only the control points are replaced; the entity keeps its degree, knots and weights.
        /// </summary>
        public void UpdateEntity(Entity entity, Plane plane)
        {
            ((Curve)entity).ControlPoints = GetControlPoints(plane);
        }

        public override object Clone()
        {
            return new SketchSpline(this);
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("ControlPoints", ControlPoints);
            info.AddValue("Degree", Degree);
            info.AddValue("Knots", Knots);
            info.AddValue("Weights", Weights);
        }
    }
}
