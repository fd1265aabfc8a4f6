/*
 * Holds a sketch line at a set length. The residual is the distance between its end points minus
 * the target value inherited from ValueConstraint.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>
    /// Holds the length of a sketch line at the value.
    /// </summary>
    [Serializable]
    public class LengthConstraint : ValueConstraint
    {
        internal LengthConstraint(ConstraintSketch sketch) : base(sketch)
        {
        }

        internal LengthConstraint(ConstraintSketch sketch, params SketchCurve[] curves) : base(sketch)
        {
            foreach (var curve in curves)
                AddCurve(curve);
        }

        protected LengthConstraint(LengthConstraint another) : base(another)
        {
        }

        protected LengthConstraint(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Curve 0 must be a SketchLine. Ends (0,0) and (3,4) with a target of 4 give 5 − 4 = 1.
        /// Because a length is never negative, a negative target leaves the residual nonzero at
        /// every position.
        /// </summary>
        internal override IEnumerable<Scalar> GetResiduals()
        {
            var line = GetCurve<SketchLine>(0);
            yield return (line.GetPoint(1) - line.GetPoint(0)).Length() - (Scalar)targetValue;
        }

        public override object Clone()
        {
            return new LengthConstraint(this);
        }
    }
}
