/*
 * Makes the solver give two sketch lines one length. The single residual is the first line's
 * length minus the second's, each measured from end point 0 to end point 1.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>
    /// Gives two sketch lines one length.
    /// </summary>
    [Serializable]
    public class EqualLengthConstraint : Constraint
    {
        /// <summary>
        /// The base constructor registers the constraint in the sketch before AddCurve links each
        /// line to it. Indexes 0 and 1 follow the argument order.
        /// </summary>
        internal EqualLengthConstraint(ConstraintSketch sketch, SketchCurve first, SketchCurve second) : base(sketch)
        {
            AddCurve(first);
            AddCurve(second);
        }

        protected EqualLengthConstraint(EqualLengthConstraint another) : base(another)
        {
        }

        protected EqualLengthConstraint(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Both curves must be SketchLines. Lengths 5 and 3 give a residual of 2, and swapping the
        /// lines only flips its sign.
        /// </summary>
        internal override IEnumerable<Scalar> GetResiduals()
        {
            var first = GetCurve<SketchLine>(0);
            var second = GetCurve<SketchLine>(1);
            yield return (first.GetPoint(1) - first.GetPoint(0)).Length() - (second.GetPoint(1) - second.GetPoint(0)).Length();
        }

        public override object Clone()
        {
            return new EqualLengthConstraint(this);
        }
    }
}
