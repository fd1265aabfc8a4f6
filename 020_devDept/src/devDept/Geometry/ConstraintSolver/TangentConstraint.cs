using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>
    /// Keeps a line tangent to a circle or an arc: square to the radius where it ends on the
    /// circle, else at the radius from the center.
    /// </summary>
    [Serializable]
    public class TangentConstraint : Constraint
    {
        /// <summary>An empty constraint, filled in by the sketch's file reader.</summary>
        internal TangentConstraint(ConstraintSketch sketch) : base(sketch)
        {
        }

        internal TangentConstraint(ConstraintSketch sketch, SketchLine line, SketchCircle circle) : base(sketch)
        {
            AddCurve(line);
            AddCurve(circle);
        }

        protected TangentConstraint(TangentConstraint another) : base(another)
        {
        }

        protected TangentConstraint(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        internal override IEnumerable<Scalar> GetResiduals()
        {
            var line = GetCurve<SketchLine>(0);
            var circle = GetCurve<SketchCircle>(1);
            var direction = line.GetPoint(1) - line.GetPoint(0);
            var center = circle.Center.Position;
            double radius = circle.Radius.GetValue();
            double offStart = Math.Abs(line.Start.Position.DistanceTo(center) - radius);
            double offEnd = Math.Abs(line.End.Position.DistanceTo(center) - radius);
            if (Math.Min(offStart, offEnd) <= 1e-6 * Math.Max(1, radius))
            {
                // The line ends on the circle (joined to an arc's end, say): there it is square to
                // the radius. (The distance form would be no condition here: a line through a point
                // of the circle is never farther from the center than the radius.)
                var end = line.GetPoint(offStart <= offEnd ? 0 : 1);
                yield return ExpVector.DotProduct(direction, end - circle.Center.GetVector());
            }
            else
            {
                // The distance of the center from the line, times the line's length, squared, is
                // the radius times the length, squared: the same on either side of the line.
                Scalar cross = ExpVector.Cross(direction, circle.Center.GetVector() - line.GetPoint(0)).z;
                Scalar r = circle.Radius;
                yield return cross * cross - r * r * ExpVector.DotProduct(direction, direction);
            }
        }

        public override object Clone()
        {
            return new TangentConstraint(this);
        }
    }
}
