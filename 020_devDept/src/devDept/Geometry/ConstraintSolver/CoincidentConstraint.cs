/*
 * Makes the solver pull two sketch points together with two residuals, the differences of their x
 * and of their y. The constraint keeps only curve ids, so GetResiduals looks both points up in the
 * sketch each time it runs.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>
    /// Makes two points of the sketch one.
    /// </summary>
    [Serializable]
    public class CoincidentConstraint : Constraint
    {
        internal CoincidentConstraint(ConstraintSketch sketch) : base(sketch)
        {
        }

        internal CoincidentConstraint(ConstraintSketch sketch, params SketchCurve[] curves) : base(sketch)
        {
            foreach (var curve in curves)
                AddCurve(curve);
        }

        protected CoincidentConstraint(CoincidentConstraint another) : base(another)
        {
        }

        protected CoincidentConstraint(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Curves 0 and 1 must be SketchPoints, or the cast throws. Points (1,2) and (4,2) give
        /// residuals -3 and 0, and z is never compared.
        /// </summary>
        internal override IEnumerable<Scalar> GetResiduals()
        {
            var first = GetCurve<SketchPoint>(0).GetVector();
            var second = GetCurve<SketchPoint>(1).GetVector();
            yield return first.x - second.x;
            yield return first.y - second.y;
        }

        public override object Clone()
        {
            return new CoincidentConstraint(this);
        }
    }
}
