/*
 * Makes the solver bring two circles' centres together. GetResiduals finds both circles through
 * the curve ids the base class keeps and returns the x and y differences of their centres.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>
    /// Gives two circles one center.
    /// </summary>
    [Serializable]
    public class ConcentricConstraint : Constraint
    {
        internal ConcentricConstraint(ConstraintSketch sketch) : base(sketch)
        {
        }

        internal ConcentricConstraint(ConstraintSketch sketch, params SketchCurve[] curves) : base(sketch)
        {
            foreach (var curve in curves)
                AddCurve(curve);
        }

        protected ConcentricConstraint(ConcentricConstraint another) : base(another)
        {
        }

        protected ConcentricConstraint(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Both curves must be SketchCircles, or the cast throws, and the radii stay free. Centres
        /// (0,0) and (3,-1) give residuals -3 and 1.
        /// </summary>
        internal override IEnumerable<Scalar> GetResiduals()
        {
            var first = GetCurve<SketchCircle>(0).Center.GetVector();
            var second = GetCurve<SketchCircle>(1).Center.GetVector();
            yield return first.x - second.x;
            yield return first.y - second.y;
        }

        public override object Clone()
        {
            return new ConcentricConstraint(this);
        }
    }
}
