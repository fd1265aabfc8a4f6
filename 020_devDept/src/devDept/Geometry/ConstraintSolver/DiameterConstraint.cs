/*
 * Fixes a circle's or arc's diameter. It reuses RadiusConstraint's stored curve and target value
 * and writes one residual against twice the radius.
 */
using System;
using System.Collections.Generic;

namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>Fixes the diameter of a circle or arc: twice its radius equals the value.</summary>
    [Serializable]
    public class DiameterConstraint : RadiusConstraint
    {
        internal DiameterConstraint(ConstraintSketch sketch) : base(sketch)
        {
        }

        protected DiameterConstraint(DiameterConstraint another) : base(another)
        {
        }

        /// <summary>
        /// A radius of 2.5 with a target of 6 gives 2·2.5 − 6 = −1. The residual is zero when the
        /// radius is half the target.
        /// </summary>
        internal override IEnumerable<Scalar> GetResiduals()
        {
            yield return (Scalar)2.0 * GetCurve(0).GetRadius() - (Scalar)targetValue;
        }

        public override object Clone()
        {
            return new DiameterConstraint(this);
        }

        public override devDept.Serialization.SketchItemSurrogate ConvertToSurrogate()
        {
            return new devDept.Serialization.DiameterConstraintSurrogate(this);
        }
    }
}
