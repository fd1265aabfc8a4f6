/*
 * Keeps two points at one height in the sketch's frame. HVConstraint supplies the points, either
 * the ends of a single line or two point curves, and the residual is the difference of their y
 * values read in that frame.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>
    /// Keeps a line, or the two points it joins, along the sketch's X axis.
    /// </summary>
    [Serializable]
    public class HorizontalConstraint : HVConstraint
    {
        internal HorizontalConstraint(ConstraintSketch sketch) : base(sketch)
        {
        }

        internal HorizontalConstraint(ConstraintSketch sketch, params SketchCurve[] curves) : base(sketch)
        {
            foreach (var curve in curves)
                AddCurve(curve);
        }

        protected HorizontalConstraint(HorizontalConstraint another) : base(another)
        {
        }

        protected HorizontalConstraint(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Both points are converted with PointMath.InFrame against the owner sketch's solver state
        /// before their y values are compared. Points at y 3 and y 1 give 2, and x stays free.
        /// </summary>
        internal override IEnumerable<Scalar> GetResiduals()
        {
            yield return PointMath.InFrame(GetFrame(), GetFirstPoint()).y - PointMath.InFrame(GetFrame(), GetSecondPoint()).y;
        }

        public override object Clone()
        {
            return new HorizontalConstraint(this);
        }
    }
}
