/*
 * Makes the solver give two circles one radius, using a single residual: the first curve's radius
 * minus the second's.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>
    /// Gives two circles one radius.
    /// </summary>
    [Serializable]
    public class EqualRadiusConstraint : Constraint
    {
        internal EqualRadiusConstraint(ConstraintSketch sketch) : base(sketch)
        {
        }

        internal EqualRadiusConstraint(ConstraintSketch sketch, params SketchCurve[] curves) : base(sketch)
        {
            foreach (var curve in curves)
                AddCurve(curve);
        }

        protected EqualRadiusConstraint(EqualRadiusConstraint another) : base(another)
        {
        }

        protected EqualRadiusConstraint(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// No cast is made here, because each curve is asked for its radius through the untyped
        /// GetCurve. Radii 4 and 2.5 give 1.5, and the residual is zero only when the radii match.
        /// </summary>
        internal override IEnumerable<Scalar> GetResiduals()
        {
            yield return GetCurve(0).GetRadius() - GetCurve(1).GetRadius();
        }

        public override object Clone()
        {
            return new EqualRadiusConstraint(this);
        }
    }
}
