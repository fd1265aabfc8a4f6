using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>
    /// Keeps a sketch point at the midpoint of a sketch line.
    /// </summary>
    [Serializable]
    public class MidPointConstraint : Constraint
    {
        internal MidPointConstraint(ConstraintSketch sketch) : base(sketch)
        {
        }

        internal MidPointConstraint(ConstraintSketch sketch, SketchPoint point, SketchLine line) : base(sketch)
        {
            AddCurve(point);
            AddCurve(line);
        }

        protected MidPointConstraint(MidPointConstraint another) : base(another)
        {
        }

        protected MidPointConstraint(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        internal override IEnumerable<Scalar> GetResiduals()
        {
            var point = GetCurve<SketchPoint>(0).GetVector();
            var line = GetCurve<SketchLine>(1);
            // Zero on both axes when the point is halfway between the line's end points.
            var offset = point * 2.0 - (line.GetPoint(0) + line.GetPoint(1));
            yield return offset.x;
            yield return offset.y;
        }

        public override object Clone()
        {
            return new MidPointConstraint(this);
        }
    }
}
