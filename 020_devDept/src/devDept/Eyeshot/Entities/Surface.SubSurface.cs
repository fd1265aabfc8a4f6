using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Surface
    {
        /// <summary>
        /// The part of the surface over the given parameter ranges (within the domain), exactly: knots are inserted
        /// at the ranges' ends up to the degrees and the control points between them kept. The trimming goes with it.
        /// </summary>
        internal Surface SubSurface(Interval u, Interval v)
        {
            var copy = new Surface(this);
            Interval du = DomainU, dv = DomainV;
            double u0 = Math.Max(du.Low, Math.Min(u.Low, u.High)), u1 = Math.Min(du.High, Math.Max(u.Low, u.High));
            double v0 = Math.Max(dv.Low, Math.Min(v.Low, v.High)), v1 = Math.Min(dv.High, Math.Max(v.Low, v.High));
            foreach (double value in new[] { u0, u1 })
                if (value > du.Low && value < du.High)
                    copy.InsertKnotU(value, Math.Max(0, copy._degree - Multiplicity(copy._knots, value)));
            foreach (double value in new[] { v0, v1 })
                if (value > dv.Low && value < dv.High)
                    copy.InsertKnotV(value, Math.Max(0, copy.degreeV - Multiplicity(copy.knotsV, value)));

            int p = copy._degree, q = copy.degreeV;
            SpanOf(copy._knots, p, u0, u1, out int su, out int eu);
            SpanOf(copy.knotsV, q, v0, v1, out int sv, out int ev);
            var net = new Point4D[eu - su + 1, ev - sv + 1];
            for (int i = su; i <= eu; i++)
                for (int j = sv; j <= ev; j++)
                    net[i - su, j - sv] = (Point4D)copy.controlPoints[i, j].Clone();
            var sub = new Surface(p, SubKnots(copy._knots, p, u0, u1), q, SubKnots(copy.knotsV, q, v0, v1), net);
            sub.Trimming = Trimming == null ? null : (Region)Trimming.Clone();
            return sub;
        }

        /// <summary>The control points from the one at low to the one at high, once both are knots of full multiplicity.</summary>
        private static void SpanOf(double[] knots, int degree, double low, double high, out int first, out int last)
        {
            int lastLow = Array.LastIndexOf(knots, low), firstHigh = Array.IndexOf(knots, high);
            first = lastLow - degree;
            last = firstHigh - 1;
        }

        /// <summary>The clamped knots of the part between low and high: the ends repeated, the knots between kept.</summary>
        private static double[] SubKnots(double[] knots, int degree, double low, double high)
        {
            var result = new System.Collections.Generic.List<double>();
            for (int i = 0; i <= degree; i++)
                result.Add(low);
            foreach (double knot in knots)
                if (knot > low && knot < high)
                    result.Add(knot);
            for (int i = 0; i <= degree; i++)
                result.Add(high);
            return result.ToArray();
        }

        /// <summary>
        /// Cuts the surface down, in place, to the box of its trimming in parameters grown by the margin (a fraction
        /// of the box's size on every side, within the domain): the part a split of the face needs.
        /// </summary>
        internal void Trim(double margin)
        {
            if (Trimming == null || Trimming.ContourList.Count == 0)
                return;
            double minU = double.MaxValue, minV = double.MaxValue, maxU = double.MinValue, maxV = double.MinValue;
            foreach (ICurve contour in Trimming.ContourList)
            {
                contour.GetApproximatedBoundingBox(out Point3D min, out Point3D max);
                minU = Math.Min(minU, min.X);
                minV = Math.Min(minV, min.Y);
                maxU = Math.Max(maxU, max.X);
                maxV = Math.Max(maxV, max.Y);
            }
            double growU = (maxU - minU) * margin, growV = (maxV - minV) * margin;
            Surface sub = SubSurface(new Interval(minU - growU, maxU + growU), new Interval(minV - growV, maxV + growV));
            _degree = sub._degree;
            _knots = sub._knots;
            degreeV = sub.degreeV;
            knotsV = sub.knotsV;
            controlPoints = sub.controlPoints;
            UpdateStructure();
            InvalidateTessellation();
        }

        /// <summary>
        /// The part of the surface inside the box (grown by the tolerance): the parameter box of the points of a
        /// grid over the domain that fall in it, one grid step wider on every side. The whole surface when no point
        /// falls in it. The box takes in the other surface, which the part is to be intersected with: that may run on
        /// past the box (a blend extended past its end in the box to cross a face slanting away from it), and the
        /// part is to reach as far as the two meet.
        /// </summary>
        internal Surface AdjustSurface(Point3D min, Point3D max, double tolerance, Surface other)
        {
            const int n = 32;
            if (other != null)
            {
                other.ControlBoundingBox(out Point3D otherMin, out Point3D otherMax);
                Utility.ComputeBoundingBox(new[] { min, max, otherMin, otherMax }, out min, out max);
            }
            Interval du = DomainU, dv = DomainV;
            double minU = double.MaxValue, minV = double.MaxValue, maxU = double.MinValue, maxV = double.MinValue;
            for (int i = 0; i <= n; i++)
            {
                for (int j = 0; j <= n; j++)
                {
                    double u = du.Low + du.Length * i / n, v = dv.Low + dv.Length * j / n;
                    Point3D p = PointAt(u, v);
                    if (p.X < min.X - tolerance || p.Y < min.Y - tolerance || p.Z < min.Z - tolerance || p.X > max.X + tolerance || p.Y > max.Y + tolerance || p.Z > max.Z + tolerance)
                        continue;
                    minU = Math.Min(minU, u);
                    minV = Math.Min(minV, v);
                    maxU = Math.Max(maxU, u);
                    maxV = Math.Max(maxV, v);
                }
            }
            if (minU > maxU)
                return (Surface)Clone();
            return SubSurface(new Interval(minU - du.Length / n, maxU + du.Length / n), new Interval(minV - dv.Length / n, maxV + dv.Length / n));
        }
    }
}
