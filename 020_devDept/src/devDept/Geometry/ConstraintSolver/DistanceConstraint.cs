using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>
    /// Holds the distance of a point, or of the start of a line, from the line through a second sketch line at the value. The distance is signed by the side, so the item stays on the side it was on.
    /// </summary>
    [Serializable]
    public class DistanceConstraint : ValueConstraint
    {
        internal DistanceConstraint(ConstraintSketch sketch) : base(sketch)
        {
        }

        internal DistanceConstraint(ConstraintSketch sketch, params SketchCurve[] curves) : base(sketch)
        {
            foreach (var curve in curves)
                AddCurve(curve);
        }

        protected DistanceConstraint(DistanceConstraint another) : base(another)
        {
        }

        protected DistanceConstraint(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        internal override IEnumerable<Scalar> GetResiduals()
        {
            var first = GetCurve(0);
            var point = first is SketchLine from ? from.GetPoint(0) : ((SketchPoint)first).GetVector();
            var line = GetCurve<SketchLine>(1);
            var direction = line.GetPoint(1) - line.GetPoint(0);
            yield return ExpVector.Cross(direction, point - line.GetPoint(0)).z / direction.Length() - (Scalar)targetValue;
        }

        public override object Clone()
        {
            return new DistanceConstraint(this);
        }
    }
}
