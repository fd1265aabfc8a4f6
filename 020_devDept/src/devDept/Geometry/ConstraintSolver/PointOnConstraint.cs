using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>
    /// Keeps a point on the line through a sketch line.
    /// </summary>
    [Serializable]
    public class PointOnConstraint : Constraint
    {
        internal PointOnConstraint(ConstraintSketch sketch) : base(sketch)
        {
        }

        internal PointOnConstraint(ConstraintSketch sketch, params SketchCurve[] curves) : base(sketch)
        {
            foreach (var curve in curves)
                AddCurve(curve);
        }

        protected PointOnConstraint(PointOnConstraint another) : base(another)
        {
        }

        protected PointOnConstraint(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        internal override IEnumerable<Scalar> GetResiduals()
        {
            var point = GetCurve<SketchPoint>(0).GetVector();
            var line = GetCurve<SketchLine>(1);
            // Zero when the point and the line's end points are in a row.
            yield return ExpVector.Cross(line.GetPoint(1) - line.GetPoint(0), point - line.GetPoint(0)).z;
        }

        public override object Clone()
        {
            return new PointOnConstraint(this);
        }
    }
}
