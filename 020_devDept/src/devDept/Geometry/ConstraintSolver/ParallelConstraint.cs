/*
 * Keeps two sketch lines parallel with one residual, the z part of the cross product of their
 * end-to-end vectors, which is zero whichever way either line runs. The lines are curves 0 and 1
 * of the constraint, in the order the constructor adds them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>
    /// Keeps two sketch lines parallel (of either sense).
    /// </summary>
    [Serializable]
    public class ParallelConstraint : Constraint
    {
        internal ParallelConstraint(ConstraintSketch sketch) : base(sketch)
        {
        }

        internal ParallelConstraint(ConstraintSketch sketch, SketchLine first, SketchLine second) : base(sketch)
        {
            AddCurve(first);
            AddCurve(second);
        }

        protected ParallelConstraint(ParallelConstraint another) : base(another)
        {
        }

        protected ParallelConstraint(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        internal override IEnumerable<Scalar> GetResiduals()
        {
            // The cross product scales with both lengths, so the residual is the sine times both
            // lengths: lines of lengths 2 and 3 at 90 degrees give 6.
            var first = GetCurve<SketchLine>(0);
            var second = GetCurve<SketchLine>(1);
            // Zero when the directions of the lines have no sine between them.
            yield return ExpVector.Cross(first.GetPoint(1) - first.GetPoint(0), second.GetPoint(1) - second.GetPoint(0)).z;
        }

        public override object Clone()
        {
            return new ParallelConstraint(this);
        }
    }
}
