using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>The curve's measures that the solid's, the trimmer's and the sweeps' code read: its tight box, its offset from an axis.</summary>
    public partial class Curve
    {
        /// <summary>
        /// The smallest box that holds the curve: its ends and, in each coordinate, the points of
        /// every span where the derivative of that coordinate vanishes (found by sampling, the
        /// samples included, and refined by bisection).
        /// </summary>
        public void GetTightBBox(out Point3D min, out Point3D max)
        {
            Interval domain = Domain;
            Point3D start = Evaluate(domain.Low);
            min = new Point3D(start.X, start.Y, start.Z);
            max = new Point3D(start.X, start.Y, start.Z);
            Include(Evaluate(domain.High), min, max);
            const int samples = 16;
            for (int span = _degree; span < ControlPoints2.Length; span++)
            {
                double a = Math.Max(_knots[span], domain.Low), b = Math.Min(_knots[span + 1], domain.High);
                if (b <= a)
                    continue;
                Include(Evaluate(a), min, max);
                Vector3D previous = Evaluate(a, 1)[1];
                double tPrevious = a;
                for (int i = 1; i <= samples; i++)
                {
                    double t = a + (b - a) * i / samples;
                    Vector3D[] derivatives = Evaluate(t, 1);
                    Vector3D current = derivatives[1];
                    Include(derivatives[0], min, max);
                    for (int axis = 0; axis < 3; axis++)
                    {
                        if (Math.Sign(previous[axis]) * Math.Sign(current[axis]) < 0)
                            Include(Evaluate(Bisect(tPrevious, t, axis, previous[axis])), min, max);
                    }
                    previous = current;
                    tPrevious = t;
                }
            }
        }

        /// <summary>The parameter between low and high where the derivative's coordinate (of the given sign at low) vanishes.</summary>
        private double Bisect(double low, double high, int axis, double valueAtLow)
        {
            for (int i = 0; i < 60 && high - low > 1e-15 * Math.Max(1, Math.Abs(high)); i++)
            {
                double middle = (low + high) / 2;
                double value = Evaluate(middle, 1)[1][axis];
                if (Math.Sign(value) == Math.Sign(valueAtLow))
                    low = middle;
                else
                    high = middle;
            }
            return (low + high) / 2;
        }

        private static void Include(Point3D p, Point3D min, Point3D max)
        {
            min.X = Math.Min(min.X, p.X);
            min.Y = Math.Min(min.Y, p.Y);
            min.Z = Math.Min(min.Z, p.Z);
            max.X = Math.Max(max.X, p.X);
            max.Y = Math.Max(max.Y, p.Y);
            max.Z = Math.Max(max.Z, p.Z);
        }

        /// <summary>
        /// The unit direction from the axis to the curve, square to the axis (taken at the curve's
        /// start, or at its end or middle when the start lies on the axis), and the distance from
        /// the axis there; the zero vector when the whole curve lies on the axis.
        /// </summary>
        internal Vector3D DirectionFromAxis(Segment3D axis, out double distance)
        {
            var along = new Vector3D(axis.P0, axis.P1);
            along.Normalize();
            Interval domain = Domain;
            foreach (double t in new[] { domain.Low, domain.High, domain.Mid })
            {
                Point3D p = Evaluate(t);
                Point3D foot = axis.P0 + along * Vector3D.Dot(new Vector3D(axis.P0, p), along);
                var direction = new Vector3D(foot, p);
                distance = direction.Length;
                if (direction.Normalize())
                    return direction;
            }
            distance = 0;
            return new Vector3D(0, 0, 0);
        }
    }
}
