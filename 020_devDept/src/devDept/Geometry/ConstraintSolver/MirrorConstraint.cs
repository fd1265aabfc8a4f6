using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>
    /// Keeps two sketch points mirrored about the line through a sketch line: the line joining
    /// them is perpendicular to the axis and their midpoint lies on it.
    /// </summary>
    [Serializable]
    public class MirrorConstraint : Constraint
    {
        internal MirrorConstraint(ConstraintSketch sketch) : base(sketch)
        {
        }

        /// <summary>
        /// The points first and second, mirrored about axis.
        /// </summary>
        internal MirrorConstraint(ConstraintSketch sketch, SketchPoint first, SketchPoint second, SketchLine axis) : base(sketch)
        {
            AddCurve(first);
            AddCurve(second);
            AddCurve(axis);
        }

        protected MirrorConstraint(MirrorConstraint another) : base(another)
        {
        }

        protected MirrorConstraint(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// The two mirrored points.
        /// </summary>
        public SketchPoint[] AnchorPoints
        {
            get { return new[] { GetCurve<SketchPoint>(0), GetCurve<SketchPoint>(1) }; }
        }

        internal override IEnumerable<Scalar> GetResiduals()
        {
            var first = GetCurve<SketchPoint>(0).GetVector();
            var second = GetCurve<SketchPoint>(1).GetVector();
            var axis = GetCurve<SketchLine>(2);
            var direction = axis.GetPoint(1) - axis.GetPoint(0);
            // Zero when the segment between the points is perpendicular to the axis.
            yield return ExpVector.Dot(second - first, direction);
            // Zero when the midpoint is in a row with the axis' end points.
            yield return ExpVector.Cross(direction, (first + second) / 2.0 - axis.GetPoint(0)).z;
        }

        public override object Clone()
        {
            return new MirrorConstraint(this);
        }
    }
}
