using System;
using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Surface
    {
        /// <summary>
        /// The surface's size in model space along U and V: the mean length of its control
        /// polygons in each direction (an upper bound of the isocurves' lengths).
        /// </summary>
        internal static Size2D EstimateSize(Surface surface)
        {
            int countU = surface.CountU();
            int countV = surface.CountV();
            double alongU = 0;
            for (int v = 0; v < countV; v++)
            {
                for (int u = 1; u < countU; u++)
                {
                    alongU += surface.controlPoints[u - 1, v].Euclid.DistanceTo(surface.controlPoints[u, v].Euclid);
                }
            }
            double alongV = 0;
            for (int u = 0; u < countU; u++)
            {
                for (int v = 1; v < countV; v++)
                {
                    alongV += surface.controlPoints[u, v - 1].Euclid.DistanceTo(surface.controlPoints[u, v].Euclid);
                }
            }
            alongU /= countV;
            alongV /= countU;
            // A collapsed direction still gets a size, so the parameter scales stay finite.
            double floor = Math.Max(Math.Max(alongU, alongV) * 1e-6, 1e-12);
            return new Size2D(Math.Max(alongU, floor), Math.Max(alongV, floor));
        }

        /// <summary>The box of the curves' points.</summary>
        internal static Size3D BoundingBoxOf(IEnumerable<ICurve> curves)
        {
            var min = new Point3D(double.MaxValue, double.MaxValue, double.MaxValue);
            var max = new Point3D(double.MinValue, double.MinValue, double.MinValue);
            foreach (ICurve curve in curves)
            {
                Point3D[] points = ((Entity)curve).Vertices is { Length: > 0 } vertices ? vertices : new[] { curve.StartPoint, curve.EndPoint };
                foreach (Point3D p in points)
                {
                    min.X = Math.Min(min.X, p.X);
                    min.Y = Math.Min(min.Y, p.Y);
                    min.Z = Math.Min(min.Z, p.Z);
                    max.X = Math.Max(max.X, p.X);
                    max.Y = Math.Max(max.Y, p.Y);
                    max.Z = Math.Max(max.Z, p.Z);
                }
            }
            return new Size3D(min, max);
        }

        /// <summary>The inversion tolerance for geometry of the given size: a ten-thousandth of its diagonal.</summary>
        internal static double ToleranceFor(Size3D size)
        {
            return Math.Max(size.Diagonal * 1e-4, 1e-9);
        }

        /// <summary>
        /// True when the surface's parameters run proportionally to length along its isocurves:
        /// non-rational (or with equal weights) and with control points evenly spaced in each row.
        /// </summary>
        internal static bool HasLinearParameterization(Surface surface)
        {
            double weight = surface.controlPoints[0, 0].W;
            foreach (Point4D point in surface.controlPoints)
            {
                if (Math.Abs(point.W - weight) > 1e-12 * Math.Abs(weight))
                {
                    return false;
                }
            }
            return IsEven(surface, true) && IsEven(surface, false);
        }

        /// <summary>True when each control row has its points evenly spaced (within 1%) as its knots.</summary>
        private static bool IsEven(Surface surface, bool alongU)
        {
            int count = alongU ? surface.CountU() : surface.CountV();
            int rows = alongU ? surface.CountV() : surface.CountU();
            int degree = alongU ? surface._degree : surface.degreeV;
            double[] knots = alongU ? surface._knots : surface.knotsV;
            for (int r = 0; r < rows; r++)
            {
                double total = 0;
                var legs = new double[count - 1];
                for (int k = 1; k < count; k++)
                {
                    Point3D a = (alongU ? surface.controlPoints[k - 1, r] : surface.controlPoints[r, k - 1]).Euclid;
                    Point3D b = (alongU ? surface.controlPoints[k, r] : surface.controlPoints[r, k]).Euclid;
                    legs[k - 1] = a.DistanceTo(b);
                    total += legs[k - 1];
                }
                if (total == 0)
                {
                    continue;
                }
                // Greville abscissae: the parameter each control point stands for.
                double first = Greville(knots, degree, 0);
                double span = Greville(knots, degree, count - 1) - first;
                double run = 0;
                for (int k = 1; k < count; k++)
                {
                    run += legs[k - 1];
                    double expected = (Greville(knots, degree, k) - first) / span;
                    if (Math.Abs(run / total - expected) > 0.01)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        private static double Greville(double[] knots, int degree, int index)
        {
            double sum = 0;
            for (int k = 1; k <= degree; k++)
            {
                sum += knots[index + k];
            }
            return sum / degree;
        }

        /// <summary>True when the point of parameter space lies on a side of the domain (within tolerance).</summary>
        internal bool IsOnBoundary(Point2D uv, double tolerance)
        {
            Interval u = DomainU;
            Interval v = DomainV;
            return Math.Abs(uv.X - u.Low) <= tolerance || Math.Abs(uv.X - u.High) <= tolerance ||
                   Math.Abs(uv.Y - v.Low) <= tolerance || Math.Abs(uv.Y - v.High) <= tolerance;
        }

        /// <summary>
        /// True when the model point lies on the surface within tolerance at a side of its domain;
        /// uv are then its parameters.
        /// </summary>
        internal bool IsOnEdge(Point3D point, double tolerance, out Point2D uv)
        {
            bool on = PointInversion(point, tolerance, out uv);
            double parameterTolerance = 1e-6 * Math.Max(DomainU.Length, DomainV.Length);
            return on && IsOnBoundary(uv, parameterTolerance);
        }

        /// <summary>
        /// True when the point is (within tolerance) a pole of the surface; uv are then the pole's
        /// parameters, at the middle of the collapsed side.
        /// </summary>
        internal bool IsPole(Point3D point, double tolerance, out Point2D uv)
        {
            uv = null;
            Interval u = DomainU;
            Interval v = DomainV;
            if (bottomEdge != null && point.DistanceTo(bottomEdge) <= tolerance)
            {
                uv = new Point2D(u.Low + u.Length / 2, v.Low);
            }
            else if (topEdge != null && point.DistanceTo(topEdge) <= tolerance)
            {
                uv = new Point2D(u.Low + u.Length / 2, v.High);
            }
            else if (leftEdge != null && point.DistanceTo(leftEdge) <= tolerance)
            {
                uv = new Point2D(u.Low, v.Low + v.Length / 2);
            }
            else if (rightEdge != null && point.DistanceTo(rightEdge) <= tolerance)
            {
                uv = new Point2D(u.High, v.Low + v.Length / 2);
            }
            return uv != null;
        }

        /// <summary>How a surface is generated.</summary>
        public enum surfaceType
        {
            /// <summary>A free-form NURBS surface.</summary>
            Generic,
            /// <summary>A plane.</summary>
            Planar,
            /// <summary>A curve swept along a vector.</summary>
            Extruded,
            /// <summary>A curve revolved about an axis.</summary>
            Spun,
            /// <summary>A curve swept along another curve.</summary>
            Swung
        }

        /// <summary>True, with the plane (at the first control point, facing as the surface's normal), when every control point lies within tolerance of one plane.</summary>
        public bool IsPlanar(double tolerance, out Plane plane)
        {
            plane = null;
            var points = new List<Point3D>();
            foreach (Point4D point in controlPoints)
            {
                points.Add(point.Euclid);
            }
            Point3D origin = points[0];
            Vector3D normal = null;
            // The normal of the largest triangle from the first point.
            double best = 0;
            for (int i = 1; i < points.Count; i++)
            {
                for (int j = i + 1; j < points.Count; j++)
                {
                    Vector3D candidate = Vector3D.Cross(new Vector3D(origin, points[i]), new Vector3D(origin, points[j]));
                    if (candidate.Length > best)
                    {
                        best = candidate.Length;
                        normal = candidate;
                    }
                }
            }
            if (normal == null)
            {
                return false;
            }
            normal.Normalize();
            if (Vector3D.Dot(normal, NormalAt(DomainU.Mid, DomainV.Mid)) < 0)
                normal.Negate();
            foreach (Point3D point in points)
            {
                if (Math.Abs(Vector3D.Dot(new Vector3D(origin, point), normal)) > tolerance)
                {
                    return false;
                }
            }
            plane = new Plane(origin, normal);
            return true;
        }

        /// <summary>True when the curve lies on the seam of a surface closed in U (within tolerance, or the control tolerance).</summary>
        public bool IsOnSeamU(ICurve curve, double tolerance = 0)
        {
            return closedU && LiesOn(curve, IsocurveV(DomainU.Low), tolerance);
        }

        /// <summary>True when the curve lies on the seam of a surface closed in V.</summary>
        public bool IsOnSeamV(ICurve curve, double tolerance = 0)
        {
            return closedV && LiesOn(curve, IsocurveU(DomainV.Low), tolerance);
        }

        private bool LiesOn(ICurve curve, ICurve seam, double tolerance)
        {
            if (tolerance <= 0)
            {
                tolerance = ControlTolerance() * 1e3;
            }
            foreach (Point3D point in curve.GetPointsByChordalError(Math.Max(curve.Length() * 1e-2, 1e-9)))
            {
                seam.ClosestPointTo(point, out double t);
                if (seam.PointAt(t).DistanceTo(point) > tolerance)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>True when the U parameter is at the given bound (within a millionth of the U domain).</summary>
        internal bool IsAtBoundU(double u, double bound) => Math.Abs(u - bound) <= DomainU.Length * 1e-6;

        /// <summary>True when the V parameter is at the given bound (within a millionth of the V domain).</summary>
        internal bool IsAtBoundV(double v, double bound) => Math.Abs(v - bound) <= DomainV.Length * 1e-6;

        /// <summary>The box of the curves' points (their parameter-space points for trim curves), and its largest side.</summary>
        internal static Size3D CurvesBoxSize(IEnumerable<ICurve> curves, out double largestSide)
        {
            Size3D box = BoundingBoxOf(curves);
            largestSide = Math.Max(box.X, Math.Max(box.Y, box.Z));
            return box;
        }

        /// <summary>True when the parameter-space trim curve runs along a seam of a closed direction.</summary>
        internal bool IsSeamTrim(ICurve trim)
        {
            Point3D start = trim.StartPoint;
            Point3D end = trim.EndPoint;
            double tolerance = 1e-6 * Math.Max(DomainU.Length, DomainV.Length);
            if (closedU && Math.Abs(start.X - end.X) <= tolerance && (Math.Abs(start.X - DomainU.Low) <= tolerance || Math.Abs(start.X - DomainU.High) <= tolerance))
            {
                return true;
            }
            return closedV && Math.Abs(start.Y - end.Y) <= tolerance && (Math.Abs(start.Y - DomainV.Low) <= tolerance || Math.Abs(start.Y - DomainV.High) <= tolerance);
        }
    }
}
