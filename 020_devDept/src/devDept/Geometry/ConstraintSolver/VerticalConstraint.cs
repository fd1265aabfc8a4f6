/*
 * Holds two points at the same x in the frame given by GetFrame, so the line or pair of points
 * they form runs along that frame's Y axis.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>
    /// Keeps a line, or the two points it joins, along the sketch's Y axis.
    /// </summary>
    [Serializable]
    public class VerticalConstraint : HVConstraint
    {
        internal VerticalConstraint(ConstraintSketch sketch) : base(sketch)
        {
        }

        internal VerticalConstraint(ConstraintSketch sketch, params SketchCurve[] curves) : base(sketch)
        {
            foreach (var curve in curves)
                AddCurve(curve);
        }

        protected VerticalConstraint(VerticalConstraint another) : base(another)
        {
        }

        protected VerticalConstraint(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        internal override IEnumerable<Scalar> GetResiduals()
        {
            // Zero when both points share x in the frame: a first point at (2, 0) and a second at
            // (2, 5) give 0, while a second at (3, 5) gives -1.
            yield return PointMath.InFrame(GetFrame(), GetFirstPoint()).x - PointMath.InFrame(GetFrame(), GetSecondPoint()).x;
        }

        public override object Clone()
        {
            return new VerticalConstraint(this);
        }
    }
}
