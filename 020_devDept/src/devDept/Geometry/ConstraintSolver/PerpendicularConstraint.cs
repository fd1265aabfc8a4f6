/*
 * Keeps two sketch lines at a right angle with one residual, the dot product of their end-to-end
 * vectors. The constructor takes any two sketch curves, but the residual reads both as lines.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>
    /// Keeps two sketch lines at a right angle.
    /// </summary>
    [Serializable]
    public class PerpendicularConstraint : Constraint
    {
        internal PerpendicularConstraint(ConstraintSketch sketch, SketchCurve first, SketchCurve second) : base(sketch)
        {
            AddCurve(first);
            AddCurve(second);
        }

        protected PerpendicularConstraint(PerpendicularConstraint another) : base(another)
        {
        }

        protected PerpendicularConstraint(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        internal override IEnumerable<Scalar> GetResiduals()
        {
            // The dot product scales with both lengths: lines of lengths 2 and 3 at 60 degrees
            // give 2 × 3 × 0.5 = 3, and it is zero only at 90 degrees or when a line has no
            // length.
            var first = GetCurve<SketchLine>(0);
            var second = GetCurve<SketchLine>(1);
            // Zero when the directions of the lines have no cosine between them.
            yield return ExpVector.DotProduct(first.GetPoint(1) - first.GetPoint(0), second.GetPoint(1) - second.GetPoint(0));
        }

        public override object Clone()
        {
            return new PerpendicularConstraint(this);
        }
    }
}
