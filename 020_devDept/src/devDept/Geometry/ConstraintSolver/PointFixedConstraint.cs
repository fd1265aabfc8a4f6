/*
 * Pins a sketch point to the X and Y it had when the constraint was made, with one residual for
 * each axis. The pinned coordinates are copied on clone and written to and read back from
 * serialization under the names X and Y.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>
    /// Holds a sketch point where it was when the constraint was made.
    /// </summary>
    [Serializable]
    public class PointFixedConstraint : Constraint
    {
        /// <summary>
        /// The pinned coordinates; a constraint made with the sketch-only constructor keeps them at
        /// zero.
        /// </summary>
        private double x;
        private double y;

        internal PointFixedConstraint(ConstraintSketch sketch) : base(sketch)
        {
        }

        internal PointFixedConstraint(ConstraintSketch sketch, SketchPoint point) : base(sketch)
        {
            AddCurve(point);
            x = point.Position.X;
            y = point.Position.Y;
        }

        protected PointFixedConstraint(PointFixedConstraint another) : base(another)
        {
            x = another.x;
            y = another.y;
        }

        protected PointFixedConstraint(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            x = info.GetDouble("X");
            y = info.GetDouble("Y");
        }

        internal override IEnumerable<Scalar> GetResiduals()
        {
            var point = GetCurve<SketchPoint>(0).GetVector();
            // A point at (4, 1) pinned at (3, 1) gives residuals 1 and 0.
            yield return point.x - x;
            yield return point.y - y;
        }

        public override object Clone()
        {
            return new PointFixedConstraint(this);
        }

        /// <summary>
        /// Writes X and Y under the same names the serialization constructor reads back.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("X", x);
            info.AddValue("Y", y);
        }
    }
}
