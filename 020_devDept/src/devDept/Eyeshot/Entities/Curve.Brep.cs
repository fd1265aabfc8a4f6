using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Curve
    {
        /// <summary>
        /// The points where the curve crosses or touches the plane: the sign changes of the distance at evenly
        /// spaced parameters, each narrowed by bisection to the tolerance.
        /// </summary>
        public Point3D[] IntersectWith(Plane plane, double tolerance)
        {
            const int samples = 64;
            Interval domain = Domain;
            var points = new System.Collections.Generic.List<Point3D>();
            void Add(Point3D point)
            {
                if (points.Count == 0 || points[points.Count - 1].DistanceTo(point) > tolerance)
                    points.Add(point);
            }
            double low = domain.Low, lowValue = plane.DistanceTo(PointAt(low));
            for (int i = 1; i <= samples; i++)
            {
                double t = domain.Low + domain.Length * i / samples, value = plane.DistanceTo(PointAt(t));
                if (lowValue == 0)
                    Add(PointAt(low));
                else if (lowValue * value < 0)
                {
                    double a = low, b = t, aValue = lowValue;
                    while (b - a > domain.Length * 1e-15)
                    {
                        double middle = (a + b) / 2, middleValue = plane.DistanceTo(PointAt(middle));
                        if (Math.Abs(middleValue) <= tolerance * 1e-3)
                        {
                            a = b = middle;
                            break;
                        }
                        if (middleValue * aValue > 0)
                        {
                            a = middle;
                            aValue = middleValue;
                        }
                        else
                            b = middle;
                    }
                    Add(PointAt((a + b) / 2));
                }
                low = t;
                lowValue = value;
            }
            if (lowValue == 0)
                Add(PointAt(low));
            return points.ToArray();
        }

        /// <summary>
        /// How two curves lie on each other, as the solid's edge and trim matching reads it. The
        /// short and older names stand for the same cases.
        /// </summary>
        internal enum CurveIntersectionResult
        {
            /// <summary>The curves share no stretch and no end.</summary>
            None = 0,
            /// <summary>The same curve, run the same way.</summary>
            Coincident,
            /// <summary>The same curve, run the other way.</summary>
            CoincidentReversed,
            /// <summary>The curves share a stretch, run the same way.</summary>
            Overlap,
            /// <summary>The curves share a stretch, run opposite ways.</summary>
            OverlapReversed,
            /// <summary>The second curve lies on the first, run the same way.</summary>
            EnclosingFirst,
            EnclosingFirstReversed,
            /// <summary>The first curve lies on the second, run the same way.</summary>
            EnclosingSecond,
            EnclosingSecondReversed,
            /// <summary>The curves only touch, at the named ends (first curve's, second curve's).</summary>
            StartStart,
            StartEnd,
            EndStart,
            EndEnd,

            e = Coincident,
            r = CoincidentReversed,
            n = Overlap,
            o = OverlapReversed,
            Overlapping = Overlap,
            OverlappingReversed = OverlapReversed,
            OverlapInversed = Coincident,
            OppositeOverlap = OverlapReversed,
            OppositeOverlapInversed = CoincidentReversed,
            CoincideEnclosingBoth = Coincident,
            CoincideOverlapping = Overlap,
            CoincideEnclosingFirst = EnclosingFirst,
        }

        /// <summary>The relation of the two faces a boolean's intersection curve lies on.</summary>
        internal Brep.Face.FaceRelation intersectionFaceRelation;

        /// <summary>The indices of the two faces a boolean's intersection curve lies on.</summary>
        internal int[] intersectionFaceIndices;

        /// <summary>The intersection point the curve starts at, when it comes from a boolean's face intersection.</summary>
        internal InitialPoint StartInitialPoint;

        /// <summary>The intersection point the curve ends at.</summary>
        internal InitialPoint EndInitialPoint;

        /// <summary>The intersection curve cuts a face's boundary.</summary>
        internal bool CutsAtBoundary;

        /// <summary>The intersection curve starts on a face's boundary.</summary>
        internal bool StartAtBoundary;

        /// <summary>
        /// Gives a trim curve the 3D piece it stands for (its <see cref="TrimCurve.Edge"/>);
        /// returns the curve to keep in its place.
        /// </summary>
        internal Curve Set3D(ICurve edge)
        {
            if (this is TrimCurve trim)
                trim.Edge = edge;
            return this;
        }

        /// <summary>
        /// Brings the curve's end (atEnd) or start to the point by moving that end's control
        /// point, which a clamped curve passes through; its weight is kept.
        /// </summary>
        internal void ExtendBy(Point3D point, bool atEnd)
        {
            int i = atEnd ? ControlPoints.Length - 1 : 0;
            double w = ControlPoints[i].W;
            ControlPoints[i] = new Point4D(point.X * w, point.Y * w, point.Z * w, w);
            RegenMode = regenType.RegenAndCompile;
        }

        /// <summary>The curve (in a surface's parameter space) as the trim curve of the 3D edge.</summary>
        internal Curve ToTrimCurve(ICurve edge) => new TrimCurve(this, edge);

        private const int CompareSamples = 7;

        /// <summary>
        /// Compares the two curves. firstPoint and secondPoint are the ends of the stretch they
        /// share (the touching point twice when they only touch, null when nothing is shared);
        /// reversed tells they run opposite ways there. tol scales the distance tolerance, a
        /// millionth of the curves' length.
        /// </summary>
        internal static CurveIntersectionResult CompareCurves(ICurve first, ICurve second, out Point3D firstPoint, out Point3D secondPoint, out bool reversed, double tol)
        {
            firstPoint = secondPoint = null;
            reversed = false;
            double size = Math.Max(first.Length(), second.Length());
            double d = Math.Max(tol * 1e-6 * Math.Max(size, 1), 1e-9);

            bool firstOnSecond = AllOn(first, second, d, out _);
            bool secondOnFirst = AllOn(second, first, d, out _);
            bool fs = OnCurve(first.StartPoint, second, d), fe = OnCurve(first.EndPoint, second, d);
            bool ss = OnCurve(second.StartPoint, first, d), se = OnCurve(second.EndPoint, first, d);

            CurveIntersectionResult same, opposite;
            if (firstOnSecond && secondOnFirst)
            {
                firstPoint = first.StartPoint; secondPoint = first.EndPoint;
                same = CurveIntersectionResult.Coincident; opposite = CurveIntersectionResult.CoincidentReversed;
            }
            else if (secondOnFirst)
            {
                firstPoint = second.StartPoint; secondPoint = second.EndPoint;
                same = CurveIntersectionResult.EnclosingFirst; opposite = CurveIntersectionResult.EnclosingFirstReversed;
            }
            else if (firstOnSecond)
            {
                firstPoint = first.StartPoint; secondPoint = first.EndPoint;
                same = CurveIntersectionResult.EnclosingSecond; opposite = CurveIntersectionResult.EnclosingSecondReversed;
            }
            else
            {
                // One end of each lies on the other: they share the stretch between these ends
                // when its middle (halfway in parameter along the first) lies on both.
                Point3D a = fs ? first.StartPoint : fe ? first.EndPoint : null;
                Point3D b = ss ? second.StartPoint : se ? second.EndPoint : null;
                if (a != null && b != null && a.DistanceTo(b) > d)
                {
                    first.ClosestPointTo(Mid(a, b, first), out double tm);
                    Point3D onFirst = first.PointAt(tm);
                    if (OnCurve(onFirst, second, d))
                    {
                        firstPoint = a; secondPoint = b;
                        reversed = Vector3D.Dot(first.TangentAt(tm), TangentNear(second, onFirst)) < 0;
                        return reversed ? CurveIntersectionResult.OverlapReversed : CurveIntersectionResult.Overlap;
                    }
                }
                return TouchAtEnds(first, second, d, ref firstPoint, ref secondPoint);
            }

            first.ClosestPointTo(firstPoint.DistanceTo(secondPoint) > d ? Mid(firstPoint, secondPoint, first) : firstPoint, out double t);
            reversed = Vector3D.Dot(first.TangentAt(t), TangentNear(second, first.PointAt(t))) < 0;
            return reversed ? opposite : same;
        }

        /// <summary>
        /// As <see cref="CompareCurves"/> with the direction given apart: the result is the
        /// same-way case, and reversed tells the curves run opposite ways.
        /// </summary>
        internal static CurveIntersectionResult CoincidenceType(ICurve first, ICurve second, out Point3D firstPoint, out Point3D secondPoint, out bool reversed, double tol)
        {
            CurveIntersectionResult result = CompareCurves(first, second, out firstPoint, out secondPoint, out reversed, tol);
            switch (result)
            {
                case CurveIntersectionResult.CoincidentReversed: return CurveIntersectionResult.Coincident;
                case CurveIntersectionResult.OverlapReversed: return CurveIntersectionResult.Overlap;
                case CurveIntersectionResult.EnclosingFirstReversed: return CurveIntersectionResult.EnclosingFirst;
                case CurveIntersectionResult.EnclosingSecondReversed: return CurveIntersectionResult.EnclosingSecond;
                default: return result;
            }
        }

        private static CurveIntersectionResult TouchAtEnds(ICurve first, ICurve second, double d, ref Point3D firstPoint, ref Point3D secondPoint)
        {
            CurveIntersectionResult result = CurveIntersectionResult.None;
            if (first.StartPoint.DistanceTo(second.StartPoint) <= d) { result = CurveIntersectionResult.StartStart; firstPoint = first.StartPoint; }
            else if (first.StartPoint.DistanceTo(second.EndPoint) <= d) { result = CurveIntersectionResult.StartEnd; firstPoint = first.StartPoint; }
            else if (first.EndPoint.DistanceTo(second.StartPoint) <= d) { result = CurveIntersectionResult.EndStart; firstPoint = first.EndPoint; }
            else if (first.EndPoint.DistanceTo(second.EndPoint) <= d) { result = CurveIntersectionResult.EndEnd; firstPoint = first.EndPoint; }
            secondPoint = firstPoint;
            return result;
        }

        private static bool OnCurve(Point3D point, ICurve curve, double d)
        {
            curve.ClosestPointTo(point, out double t);
            return curve.PointAt(t).DistanceTo(point) <= d;
        }

        private static bool AllOn(ICurve curve, ICurve other, double d, out int count)
        {
            count = 0;
            for (int i = 0; i < CompareSamples; i++)
            {
                if (OnCurve(curve.PointAt(curve.Domain.ParameterAt(i / (double)(CompareSamples - 1))), other, d))
                    count++;
            }
            return count == CompareSamples;
        }

        private static Vector3D TangentNear(ICurve curve, Point3D point)
        {
            curve.ClosestPointTo(point, out double t);
            return curve.TangentAt(t);
        }

        /// <summary>The point of the curve halfway (in parameter) between two of its points.</summary>
        private static Point3D Mid(Point3D a, Point3D b, ICurve curve)
        {
            curve.ClosestPointTo(a, out double ta);
            curve.ClosestPointTo(b, out double tb);
            return curve.PointAt((ta + tb) / 2);
        }
    }
}
