/*
 * Holds the radius of a sketch curve at the target value of the ValueConstraint base through one
 * residual: the first curve's radius minus the target.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>
    /// Holds the radius of a circle at the value.
    /// </summary>
    [Serializable]
    public class RadiusConstraint : ValueConstraint
    {
        internal RadiusConstraint(ConstraintSketch sketch) : base(sketch)
        {
        }

        /// <summary>
        /// Adds every curve given, in order, but only the first one takes part in the residual.
        /// </summary>
        internal RadiusConstraint(ConstraintSketch sketch, params SketchCurve[] curves) : base(sketch)
        {
            foreach (var curve in curves)
                AddCurve(curve);
        }

        protected RadiusConstraint(RadiusConstraint another) : base(another)
        {
        }

        protected RadiusConstraint(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        internal override IEnumerable<Scalar> GetResiduals()
        {
            // A circle of radius 5 held at 4 gives 1.
            yield return GetCurve(0).GetRadius() - (Scalar)targetValue;
        }

        public override object Clone()
        {
            return new RadiusConstraint(this);
        }
    }
}
