using System;
using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// What the NURBS curve's pieces ask of its shape and do not hold: interpolation through points
    /// at given parameters, knot removal, the recognition of lines, arcs and planes, the box of the
    /// curve, the draft offset of an extrusion and the state of the arc length integration.
    /// </summary>
    public partial class Curve
    {
        /// <summary>The curve and the knot span whose speed the arc length integrates.</summary>
        internal sealed class ArcLengthState
        {
            /// <summary>The knot span integrated.</summary>
            internal int SpanIndex;

            /// <summary>The curve.</summary>
            internal readonly Curve Target;

            internal ArcLengthState(Curve curve)
            {
                Target = curve;
            }
        }

        /// <summary>
        /// The curve of the given degree through the points at the given parameters (increasing),
        /// its knots averaged from them; the curve's domain is the parameters' range. The degree
        /// drops to the number of points less one when there are too few points.
        /// </summary>
        public static Curve CubicSplineInterpolation(IList<Point3D> points, double[] parameters, int degree)
        {
            int n = points.Count;
            if (n < 2)
                throw new ArgumentException("There must be at least 2 points.", nameof(points));
            int p = Math.Min(degree, n - 1);
            double t0 = parameters[0], t1 = parameters[n - 1];
            double range = t1 - t0;
            var normalized = new double[n];
            for (int i = 0; i < n; i++)
                normalized[i] = range != 0 ? (parameters[i] - t0) / range : (double)i / (n - 1);
            double[] knots = null;
            ComputeAveragedKnots(normalized, p, ref knots);

            var a = new double[n, n];
            for (int i = 0; i < n; i++)
            {
                int span = KnotVectorExtender.FindSpan(knots, n - 1, p, normalized[i]);
                double[] basis = KnotVectorExtender.BasisFuns(knots, span, normalized[i], p);
                for (int j = 0; j <= p; j++)
                    a[i, span - p + j] = basis[j];
            }
            var b = new double[n, 3];
            for (int i = 0; i < n; i++)
            {
                b[i, 0] = points[i].X;
                b[i, 1] = points[i].Y;
                b[i, 2] = points[i].Z;
            }
            if (!SolveSquareSystem(a, ref b))
                throw new EyeshotException("The interpolation system is singular.");

            var controlPoints = new Point4D[n];
            for (int i = 0; i < n; i++)
                controlPoints[i] = new Point4D(b[i, 0], b[i, 1], b[i, 2]);
            for (int i = 0; i < knots.Length; i++)
                knots[i] = t0 + knots[i] * range;
            return new Curve(p, knots, controlPoints, false);
        }

        /// <summary>
        /// Removes every interior knot whose removal moves the curve by no more than the tolerance
        /// (as many copies of each as can go).
        /// </summary>
        internal void RemoveKnots(double tolerance)
        {
            bool removed = true;
            while (removed)
            {
                removed = false;
                int last = ControlPoints2.Length;
                for (int r = _degree + 1; r < last; r++)
                {
                    double u = _knots[r];
                    if (u <= _knots[_degree] || u >= _knots[last] || _knots[r + 1] == u)
                        continue;
                    int s = 0;
                    while (r - s >= 0 && _knots[r - s] == u)
                        s++;
                    if (RemoveKnot(r, s, tolerance) > 0)
                    {
                        removed = true;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Removes the knot _knots[r] (its last copy, of multiplicity s) once if the curve moves by no
        /// more than the tolerance; returns the number of copies removed (0 or 1).
        /// </summary>
        private int RemoveKnot(int r, int s, double tolerance)
        {
            int p = _degree;
            int n = ControlPoints2.Length - 1;
            double u = _knots[r];
            int ord = p + 1;
            int first = r - p;
            int last = r - s;
            if (first < 1 || last + 1 > n)
                return 0;

            double wMin = double.MaxValue, maxCoordinate = 0;
            foreach (Point4D point in ControlPoints2)
            {
                wMin = Math.Min(wMin, point.W);
                maxCoordinate = Math.Max(maxCoordinate, point.MaximumCoordinate);
            }
            double tol = tolerance * wMin / (1 + maxCoordinate);

            var temp = new Point4D[2 * p + 1];
            int off = first - 1;
            temp[0] = ControlPoints2[off];
            temp[last + 1 - off] = ControlPoints2[last + 1];
            int i = first, j = last, ii = 1, jj = last - off;
            while (j - i > 0)
            {
                double alfi = (u - _knots[i]) / (_knots[i + ord] - _knots[i]);
                double alfj = (u - _knots[j]) / (_knots[j + ord] - _knots[j]);
                temp[ii] = (ControlPoints2[i] - (1 - alfi) * temp[ii - 1]) / alfi;
                temp[jj] = (ControlPoints2[j] - alfj * temp[jj + 1]) / (1 - alfj);
                i++;
                ii++;
                j--;
                jj--;
            }
            bool removable;
            if (j - i < 0)
                removable = Distance4D(temp[ii - 1], temp[jj + 1]) <= tol;
            else
            {
                double alfi = (u - _knots[i]) / (_knots[i + ord] - _knots[i]);
                removable = Distance4D(ControlPoints2[i], alfi * temp[ii + 1] + (1 - alfi) * temp[ii - 1]) <= tol;
            }
            if (!removable)
                return 0;

            i = first;
            j = last;
            var points = (Point4D[])ControlPoints2.Clone();
            while (j - i > 0)
            {
                points[i] = temp[i - off];
                points[j] = temp[j - off];
                i++;
                j--;
            }
            var knots = new double[_knots.Length - 1];
            Array.Copy(_knots, 0, knots, 0, r);
            Array.Copy(_knots, r + 1, knots, r, _knots.Length - r - 1);
            // The control point at (2r - s - p) / 2 goes.
            int fout = (2 * r - s - p) / 2;
            var kept = new Point4D[points.Length - 1];
            Array.Copy(points, 0, kept, 0, fout);
            Array.Copy(points, fout + 1, kept, fout, points.Length - fout - 1);
            _knots = knots;
            ControlPoints2 = kept;
            ResetCachedCurves();
            return 1;
        }

        private static double Distance4D(Point4D a, Point4D b)
        {
            double dx = a.X - b.X, dy = a.Y - b.Y, dz = a.Z - b.Z, dw = a.W - b.W;
            return Math.Sqrt(dx * dx + dy * dy + dz * dz + dw * dw);
        }

        /// <summary>Points of the curve at the ends of its spans and in between, to test its shape on.</summary>
        private List<Point3D> SamplePoints()
        {
            var samples = new List<Point3D>();
            Interval domain = Domain;
            int count = Math.Max(8, 4 * ControlPoints2.Length);
            for (int i = 0; i <= count; i++)
                samples.Add(Evaluate(domain.ParameterAt((double)i / count)));
            return samples;
        }

        /// <summary>True when the curve runs straight from its start to its end; the line is given.</summary>
        internal bool TryGetLine(out Line line)
        {
            line = null;
            if (!IsLinear(ControlBoundingBox().Diagonal * Utility.ChainingTolerance, out Segment3D segment))
                return false;
            line = new Line(segment.P0, segment.P1);
            line.CopyAttributes(this);
            return true;
        }

        /// <summary>
        /// True when the curve lies within the tolerance on the segment between its ends and runs
        /// along it without turning back (every control point is on it).
        /// </summary>
        public bool IsLinear(double tolerance, out Segment3D segment)
        {
            Interval domain = Domain;
            Point3D start = Evaluate(domain.Low), end = Evaluate(domain.High);
            segment = null;
            var direction = new Vector3D(start, end);
            double length = direction.Length;
            if (length <= tolerance)
                return false;
            direction = direction / length;
            double previous = -tolerance;
            foreach (Point4D point in ControlPoints2)
            {
                Point3D p = point.Euclid;
                var offset = new Vector3D(start, p);
                double along = Vector3D.Dot(offset, direction);
                if (Vector3D.Cross(offset, direction).Length > tolerance || along < previous - tolerance || along > length + tolerance)
                    return false;
                previous = Math.Max(previous, along);
            }
            segment = new Segment3D(start, end);
            return true;
        }

        /// <summary>True when the curve lies within the tolerance on one plane, which is given (facing the way a closed curve runs round).</summary>
        public bool IsPlanar(double tolerance, out Plane plane)
        {
            var points = new List<Point3D>();
            foreach (Point4D point in ControlPoints2)
                points.Add(point.Euclid);
            plane = Utility.FitPlane(points);
            if (plane == null)
                return false;
            foreach (Point3D p in points)
            {
                if (Math.Abs(plane.DistanceTo(p)) > tolerance)
                {
                    plane = null;
                    return false;
                }
            }
            plane = CurveGeometry.FacingRound(plane, points, IsClosed);
            return true;
        }

        /// <summary>
        /// True when the curve lies within the tolerance on a circle: a whole circle when it is
        /// closed, else the arc from its start to its end through its middle.
        /// </summary>
        internal bool TryFitArc(double tolerance, out Circle arc)
        {
            arc = null;
            Interval domain = Domain;
            Point3D start = Evaluate(domain.Low), middle = Evaluate(domain.ParameterAt(0.5)), end = Evaluate(domain.High);
            bool closed = start.DistanceTo(end) <= tolerance;
            // A closed curve is fitted through its points at a third and two thirds of the domain.
            Point3D second = closed ? Evaluate(domain.ParameterAt(1.0 / 3)) : middle;
            Point3D third = closed ? Evaluate(domain.ParameterAt(2.0 / 3)) : end;
            var a = new Vector3D(start, second);
            var b = new Vector3D(start, third);
            Vector3D normal = Vector3D.Cross(a, b);
            double cross = normal.LengthSquared;
            if (cross <= 1e-24 || !normal.Normalize())
                return false;
            // The circumcenter of the three points.
            Vector3D toCenter = (a.LengthSquared * Vector3D.Cross(b, Vector3D.Cross(a, b)) + b.LengthSquared * Vector3D.Cross(Vector3D.Cross(a, b), a)) / (2 * cross);
            Point3D center = start + toCenter;
            double radius = toCenter.Length;
            var plane = new Plane(center, new Vector3D(center, start), Vector3D.Cross(normal, new Vector3D(center, start)));
            foreach (Point3D p in SamplePoints())
            {
                if (Math.Abs(p.DistanceTo(center) - radius) > tolerance || Math.Abs(plane.DistanceTo(p)) > tolerance)
                    return false;
            }
            arc = closed ? new Circle(plane, center, radius) : new Arc(plane, center, start, end);
            arc.CopyAttributes(this);
            return true;
        }

        /// <summary>A box that holds the curve: the box of its control points.</summary>
        public void GetApproximatedBoundingBox(out Point3D min, out Point3D max)
        {
            ControlBoundingBox(out min, out max);
        }

        /// <summary>
        /// How far the top profile of a drafted extrusion is offset from the base: the height along
        /// the direction times the tangent of the draft angle.
        /// </summary>
        internal double GetOffsetDistance(Vector3D direction, Vector3D amount, double draftAngle)
        {
            return Vector3D.Dot(amount, direction) * Math.Tan(draftAngle);
        }
    }
}
