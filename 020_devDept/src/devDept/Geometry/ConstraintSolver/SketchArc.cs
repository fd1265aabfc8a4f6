/*
 * An arc is a circle with two extra points, its start and end, which the solver keeps on the
 * circle through two equations. The counter-clockwise sweep between them is read back by GetAngles
 * for drawing. Constructing, copying and deserializing each set the two points and tie them to the
 * arc through ParentCurve. SubCurves gives the order in which they are written and read.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>
    /// An arc of a constraint sketch: a circle's part, counter-clockwise from its start point to
    /// its end point, both held on the circle.
    /// </summary>
    [Serializable]
    public class SketchArc : SketchCircle
    {
        internal SketchPoint Start;
        internal SketchPoint End;

        /// <summary>
        /// The default is a half circle of radius 1 about the origin, from (1, 0) counter-clockwise
        /// to (-1, 0).
        /// </summary>
        internal SketchArc(ConstraintSketch sketch) : this(sketch, new Point2D(0, 0), 1, 0, Math.PI)
        {
        }

        internal SketchArc(ConstraintSketch sketch, Point2D center, double radius, double startAngle, double endAngle) : base(sketch, center, radius)
        {
            Start = new SketchPoint(sketch, center.X + radius * Math.Cos(startAngle), center.Y + radius * Math.Sin(startAngle)) { ParentCurve = this };
            End = new SketchPoint(sketch, center.X + radius * Math.Cos(endAngle), center.Y + radius * Math.Sin(endAngle)) { ParentCurve = this };
        }

        protected SketchArc(SketchArc another) : base(another)
        {
            Start = (SketchPoint)another.Start.Clone();
            End = (SketchPoint)another.End.Clone();
            // The cloned points are tied to this arc, so each copy of the arc owns its own end
            // points.
            Start.ParentCurve = this;
            End.ParentCurve = this;
        }

        protected SketchArc(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            Start = (SketchPoint)info.GetValue("Start", typeof(SketchPoint));
            End = (SketchPoint)info.GetValue("End", typeof(SketchPoint));
        }

        internal override IEnumerable<SketchCurve> SubCurves
        {
            get
            {
                // Center, Start, End: XML reading matches child nodes to sub-curves by position,
                // so this order must match the one written.
                yield return Center;
                yield return Start;
                yield return End;
            }
        }

        /// <summary>The start and end points lie on the circle.</summary>
        internal override IEnumerable<Scalar> GetEquations()
        {
            // Each is zero when its point is exactly one radius from the center.
            yield return (Start.GetVector() - Center.GetVector()).Length() - Radius;
            yield return (End.GetVector() - Center.GetVector()).Length() - Radius;
        }

        /// <summary>The angles of the start and end points about the center, the end's above the start's.</summary>
        internal Interval GetAngles()
        {
            double start = Math.Atan2(Start.Position.Y - Center.Position.Y, Start.Position.X - Center.Position.X);
            double end = Math.Atan2(End.Position.Y - Center.Position.Y, End.Position.X - Center.Position.X);
            // Example: a start at 3π/4 and an end at -3π/4 give an end of 5π/4 after one turn, a
            // quarter circle; equal points give a full turn.
            while (end <= start + 1e-12)
                end += 2 * Math.PI;
            return new Interval(start, end);
        }

        public override object Clone()
        {
            return new SketchArc(this);
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("Start", Start);
            info.AddValue("End", End);
        }
    }
}
