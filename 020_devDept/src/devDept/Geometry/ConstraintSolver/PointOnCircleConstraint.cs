/*
 * Keeps a sketch point on a sketch circle with one residual, the point's distance from the
 * circle's centre minus the radius.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>Keeps a point on a circle: its distance from the centre is the radius.</summary>
    [Serializable]
    public class PointOnCircleConstraint : Constraint
    {
        /// <summary>An empty constraint, filled in by the sketch's file reader.</summary>
        internal PointOnCircleConstraint(ConstraintSketch sketch) : base(sketch)
        {
        }

        /// <summary>
        /// Point first, circle second; GetResiduals reads them back by those positions.
        /// </summary>
        internal PointOnCircleConstraint(ConstraintSketch sketch, SketchPoint point, SketchCircle circle) : base(sketch)
        {
            AddCurve(point);
            AddCurve(circle);
        }

        protected PointOnCircleConstraint(PointOnCircleConstraint another) : base(another)
        {
        }

        protected PointOnCircleConstraint(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        internal override IEnumerable<Scalar> GetResiduals()
        {
            var point = GetCurve<SketchPoint>(0);
            var circle = GetCurve<SketchCircle>(1);
            // The residual is signed: a point 5 from the centre of a circle of radius 3 gives 2,
            // and a point 1 from it gives -2.
            yield return (point.GetVector() - circle.Center.GetVector()).Length() - circle.Radius;
        }

        public override object Clone()
        {
            return new PointOnCircleConstraint(this);
        }
    }
}
