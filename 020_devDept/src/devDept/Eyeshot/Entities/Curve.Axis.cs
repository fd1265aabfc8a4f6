using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Curve
    {
        /// <summary>
        /// The direction from the line through the segment (a revolution axis) to the curve, in the
        /// plane of the axis and the curve: the vector from its foot on the line to the curve's point
        /// farthest from it, which lies off the axis even when the curve touches it (the revolve
        /// spans its arcs and its radial planes on it). curveSize is the diagonal of the curve's box,
        /// which the revolve scales its tolerance by.
        /// </summary>
        public Vector3D ClosestPointTo(Segment3D line, out double curveSize)
        {
            curveSize = Surface.BoundingBoxOf(new ICurve[] { this }).Diagonal;
            const int samples = 64;
            Interval domain = Domain;
            double step = (domain.High - domain.Low) / samples;
            double t = domain.Low;
            double best = double.MinValue;
            for (int i = 0; i <= samples; i++)
            {
                double s = domain.Low + i * step;
                double d = DistanceToLine(line, s);
                if (d > best)
                {
                    best = d;
                    t = s;
                }
            }
            // Golden-section refinement in the sample's neighbourhood.
            double a = Math.Max(domain.Low, t - step), b = Math.Min(domain.High, t + step);
            double ratio = (Math.Sqrt(5) - 1) / 2;
            for (int i = 0; i < 60 && b - a > 1e-12; i++)
            {
                double c = b - ratio * (b - a), e = a + ratio * (b - a);
                if (DistanceToLine(line, c) > DistanceToLine(line, e))
                    b = e;
                else
                    a = c;
            }
            double refined = (a + b) / 2;
            if (DistanceToLine(line, refined) > best)
                t = refined;
            Point3D point = PointAt(t);
            return new Vector3D(line.PointAt(line.Project(point)), point);
        }

        private double DistanceToLine(Segment3D line, double t)
        {
            Point3D point = PointAt(t);
            return point.DistanceTo(line.PointAt(line.Project(point)));
        }
    }
}
