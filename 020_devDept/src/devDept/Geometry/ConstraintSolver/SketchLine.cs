/*
 * A line segment whose unknowns all live in its two end points: it adds no parameters itself,
 * lists the points as sub-curves so the solver collects their X and Y, and hands out their vectors
 * for constraint equations. Each end point records the line as its parent curve.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>
    /// A line segment of a constraint sketch, between its two end points.
    /// </summary>
    [Serializable]
    public class SketchLine : SketchCurve
    {
        internal SketchPoint Start;
        internal SketchPoint End;

        internal SketchLine(ConstraintSketch sketch) : this(sketch, new Point2D(0, 0), new Point2D(0, 0))
        {
        }

        internal SketchLine(ConstraintSketch sketch, Point2D start, Point2D end) : base(sketch)
        {
            // Both end points get the line's sketch and this line as parent, so each point knows
            // the line it belongs to.
            Start = new SketchPoint(sketch, start.X, start.Y) { ParentCurve = this };
            End = new SketchPoint(sketch, end.X, end.Y) { ParentCurve = this };
        }

        protected SketchLine(SketchLine another) : base(another)
        {
            Start = (SketchPoint)another.Start.Clone();
            End = (SketchPoint)another.End.Clone();
            // The cloned points are set to this copy as parent, so they belong to it and not to
            // the line they were copied from.
            Start.ParentCurve = this;
            End.ParentCurve = this;
        }

        protected SketchLine(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            Start = (SketchPoint)info.GetValue("Start", typeof(SketchPoint));
            End = (SketchPoint)info.GetValue("End", typeof(SketchPoint));
        }

        internal override IEnumerable<SketchCurve> SubCurves
        {
            get
            {
                yield return Start;
                yield return End;
            }
        }

        /// <summary>
        /// Empty because the line's unknowns are the X and Y of Start and End, reached through
        /// SubCurves.
        /// </summary>
        internal override IEnumerable<Param> GetParameters()
        {
            return Enumerable.Empty<Param>();
        }

        /// <summary>
        /// The vector of the end point index (0 start, 1 end).
        /// </summary>
        internal ExpVector GetPoint(int index)
        {
            // Any index other than 0 gives End.
            return (index == 0 ? Start : End).GetVector();
        }

        public override object Clone()
        {
            return new SketchLine(this);
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("Start", Start);
            info.AddValue("End", End);
        }
    }
}
