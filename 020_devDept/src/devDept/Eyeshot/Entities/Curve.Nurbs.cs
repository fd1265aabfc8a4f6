using System;
using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// The NURBS curve's own data and evaluation, which none of the pieces Curve.cs, .2-.4 holds:
    /// the homogeneous control points (x·w, y·w, z·w, w), their construction and copy, the domain,
    /// points and derivatives (rational, by the basis functions of the knot vector), knot insertion,
    /// clamping, the Bézier decomposition, the seam and weight attributes and the control polygon's
    /// box and length.
    /// </summary>
    public partial class Curve : NurbsBase
    {
        /// <summary>The control points, homogeneous.</summary>
        internal Point4D[] ControlPoints2;

        /// <summary>The Bézier pieces, kept once worked out (cleared with the other caches).</summary>
        internal Curve[] bezierSegments;

        /// <summary>A second cache of derived curves, cleared with the Bézier pieces.</summary>
        internal Curve[] cachedCurvesSecond;

        /// <summary>The seam point of a closed curve (set with <see cref="IsSeamClosed"/>).</summary>
        internal Point seam;

        private bool isSeamClosed;
        private bool hasNonUnitWeights;

        public Curve()
        {
        }

        /// <summary>
        /// A curve of the given degree, knot vector and homogeneous control points (copied when
        /// <paramref name="copyData"/> is true, else kept).
        /// </summary>
        public Curve(int degree, double[] knotVector, Point4D[] controlPoints, bool copyData)
        {
            Check(degree, knotVector, controlPoints?.Length ?? 0);
            _degree = degree;
            _knots = copyData ? (double[])knotVector.Clone() : knotVector;
            if (copyData)
            {
                ControlPoints2 = new Point4D[controlPoints.Length];
                for (int i = 0; i < controlPoints.Length; i++)
                    ControlPoints2[i] = (Point4D)controlPoints[i].Clone();
            }
            else
                ControlPoints2 = controlPoints;
        }

        /// <summary>A non-rational curve (every weight 1) through the given control points.</summary>
        public Curve(int degree, double[] knotVector, Point3D[] controlPoints, bool copyData)
            : this(degree, copyData ? (double[])knotVector?.Clone() : knotVector, ToHomogeneous(controlPoints), false)
        {
        }

        /// <summary>A copy of another curve: control points, knots, attributes and edge data.</summary>
        protected Curve(Curve another)
            : base(another)
        {
            _degree = another._degree;
            _knots = another._knots == null ? null : (double[])another._knots.Clone();
            if (another.ControlPoints2 != null)
            {
                ControlPoints2 = new Point4D[another.ControlPoints2.Length];
                for (int i = 0; i < ControlPoints2.Length; i++)
                    ControlPoints2[i] = (Point4D)another.ControlPoints2[i].Clone();
            }
            EdgeIndex = another.EdgeIndex;
            FromBooleanIntersection = another.FromBooleanIntersection;
            if (another._vertices != null)
                _vertices = (Point3D[])another._vertices.Clone();
        }

        private static Point4D[] ToHomogeneous(Point3D[] points)
        {
            if (points == null)
                return null;
            var result = new Point4D[points.Length];
            for (int i = 0; i < points.Length; i++)
                result[i] = new Point4D(points[i]);
            return result;
        }

        private static void Check(int degree, double[] knotVector, int count)
        {
            if (degree < 1)
                throw new ArgumentOutOfRangeException(nameof(degree));
            if (count <= degree)
                throw new ArgumentException("A curve needs more control points than its degree.", "controlPoints");
            if (knotVector == null || knotVector.Length != count + degree + 1)
                throw new ArgumentException("The knot vector must have control points + degree + 1 values.", nameof(knotVector));
            for (int i = 1; i < knotVector.Length; i++)
            {
                if (knotVector[i] < knotVector[i - 1])
                    throw new ArgumentException("The knot vector must not decrease.", nameof(knotVector));
            }
        }

        public override object Clone() => new Curve(this);

        #region Data

        /// <summary>The control points, homogeneous (x·w, y·w, z·w, w).</summary>
        public Point4D[] ControlPoints
        {
            get => ControlPoints2;
            set
            {
                ControlPoints2 = value;
                ResetCachedCurves();
            }
        }

        public int Degree => _degree;

        public double[] KnotVector => _knots;

        /// <summary>The number of control points.</summary>
        internal int ControlPointCount() => ControlPoints2.Length;

        /// <summary>The parameter range: from the knot at the degree to the knot at the number of control points.</summary>
        public Interval Domain => new Interval(_knots[_degree], _knots[ControlPoints2.Length]);

        /// <summary>The index of the solid's edge that the curve stands for (-1: none).</summary>
        public int EdgeIndex { get; set; } = -1;

        /// <summary>True when a boolean operation made the curve as the intersection of two faces.</summary>
        public bool FromBooleanIntersection { get; set; }

        /// <summary>True when the curve ends where it starts (within a billionth of its control box).</summary>
        public bool IsClosed
        {
            get
            {
                Interval domain = Domain;
                double tolerance = Math.Max(ControlBoundingBox().Diagonal * Utility.DistinctPointsTolerance, 1e-12);
                return Evaluate(domain.Low).DistanceTo(Evaluate(domain.High)) <= tolerance;
            }
        }

        /// <summary>True when the curve has no extent: all its control points coincide.</summary>
        public bool IsPoint
        {
            get
            {
                Point3D first = ControlPoints2[0].Euclid;
                for (int i = 1; i < ControlPoints2.Length; i++)
                {
                    if (ControlPoints2[i].Euclid.DistanceTo(first) > 1e-12)
                        return false;
                }
                return true;
            }
        }

        /// <summary>True when the first and last control points coincide (worked out from the geometry when needed).</summary>
        internal bool IsSeamClosed
        {
            get
            {
                if (geometricalAttributesDirty)
                    UpdateGeometricalAttributes();
                return isSeamClosed;
            }
            set => isSeamClosed = value;
        }

        /// <summary>True when a weight differs from 1 (worked out from the geometry when needed).</summary>
        internal bool HasNonUnitWeights
        {
            get
            {
                if (geometricalAttributesDirty)
                    UpdateGeometricalAttributes();
                return hasNonUnitWeights;
            }
            set => hasNonUnitWeights = value;
        }

        /// <summary>True for a rational curve (a weight other than 1).</summary>
        public bool IsRational => HasNonUnitWeights;

        /// <summary>True for a straight segment: degree 1 with two control points.</summary>
        internal bool IsLine => _degree == 1 && ControlPoints2.Length == 2;

        /// <summary>Resizes the control points and knots for the given count and degree, keeping those that fit.</summary>
        internal void Resize(int count, int degree)
        {
            _degree = degree;
            Array.Resize(ref ControlPoints2, count);
            Array.Resize(ref _knots, count + degree + 1);
            ResetCachedCurves();
        }

        #endregion

        #region Evaluation

        /// <summary>The point at parameter u.</summary>
        public Point3D Evaluate(double u)
        {
            int n = ControlPoints2.Length - 1;
            int span = KnotVectorExtender.FindSpan(_knots, n, _degree, u);
            double[] basis = KnotVectorExtender.BasisFuns(_knots, span, u, _degree);
            double x = 0, y = 0, z = 0, w = 0;
            for (int j = 0; j <= _degree; j++)
            {
                Point4D p = ControlPoints2[span - _degree + j];
                x += basis[j] * p.X;
                y += basis[j] * p.Y;
                z += basis[j] * p.Z;
                w += basis[j] * p.W;
            }
            return new Point3D(x / w, y / w, z / w);
        }

        /// <summary>
        /// The point (index 0) and the derivatives up to order d at parameter u, of the rational
        /// curve; orders above the degree of a non-rational curve are zero.
        /// </summary>
        public Vector3D[] Evaluate(double u, int d)
        {
            int n = ControlPoints2.Length - 1;
            int span = KnotVectorExtender.FindSpan(_knots, n, _degree, u);
            double[,] ders = KnotVectorExtender.DersBasisFuns(_knots, span, u, _degree, d);
            var a = new Vector3D[d + 1];
            var w = new double[d + 1];
            for (int k = 0; k <= d; k++)
            {
                double x = 0, y = 0, z = 0, ww = 0;
                for (int j = 0; j <= _degree; j++)
                {
                    Point4D p = ControlPoints2[span - _degree + j];
                    x += ders[k, j] * p.X;
                    y += ders[k, j] * p.Y;
                    z += ders[k, j] * p.Z;
                    ww += ders[k, j] * p.W;
                }
                a[k] = new Vector3D(x, y, z);
                w[k] = ww;
            }
            var result = new Vector3D[d + 1];
            for (int k = 0; k <= d; k++)
            {
                Vector3D v = a[k];
                double binomial = 1;
                for (int i = 1; i <= k; i++)
                {
                    binomial = binomial * (k - i + 1) / i;
                    v = Vector3D.Subtract(v, binomial * w[i] * result[k - i]);
                }
                result[k] = v / w[0];
            }
            return result;
        }

        public Point3D PointAt(double t) => Evaluate(t);

        /// <summary>
        /// The unit tangent at t: the first derivative, or the second where the first vanishes (at a
        /// repeated end control point); the zero vector where both do.
        /// </summary>
        public Vector3D TangentAt(double t)
        {
            Vector3D[] d = Evaluate(t, 2);
            if (d[1].Normalize())
                return d[1];
            if (d[2].Normalize())
            {
                // The curve leaves the point along the second derivative, backwards at the domain's end.
                if (t >= Domain.High)
                    d[2].Negate();
                return d[2];
            }
            return new Vector3D(0, 0, 0);
        }

        public Vector3D StartTangent => TangentAt(Domain.Low);

        public Vector3D EndTangent => TangentAt(Domain.High);

        /// <summary>The point and the first derivative (not normalized) at t.</summary>
        internal void EvaluateTangent(double t, out Point3D point, out Vector3D tangent)
        {
            Vector3D[] d = Evaluate(t, 1);
            point = d[0].AsPoint;
            tangent = d[1];
        }

        /// <summary>The curvature at t: |C' × C''| / |C'|³ (0 where the speed vanishes).</summary>
        public double Curvature(double t)
        {
            Vector3D[] d = Evaluate(t, 2);
            double speed = d[1].Length;
            if (speed < 1e-300)
                return 0;
            return Vector3D.Cross(d[1], d[2]).Length / (speed * speed * speed);
        }

        /// <summary>
        /// The derivative at t of the curve offset by distance along the unit normal
        /// direction × C'(t); returns its length.
        /// </summary>
        internal double ComputeOffsetTangentLength(double t, double distance, Vector3D direction, out Vector3D offsetTangent)
        {
            Vector3D[] d = Evaluate(t, 2);
            Vector3D m = Vector3D.Cross(direction, d[1]);
            double length = m.Length;
            if (length < 1e-300)
            {
                offsetTangent = d[1];
                return d[1].Length;
            }
            Vector3D normal = m / length;
            Vector3D dm = Vector3D.Cross(direction, d[2]);
            Vector3D dNormal = Vector3D.Subtract(dm, (normal * dm) * normal) / length;
            offsetTangent = d[1] + distance * dNormal;
            return offsetTangent.Length;
        }

        #endregion

        #region Control polygon

        /// <summary>The box of the control points (it holds the whole curve).</summary>
        internal void ControlBoundingBox(out Point3D min, out Point3D max)
        {
            min = new Point3D(double.MaxValue, double.MaxValue, double.MaxValue);
            max = new Point3D(double.MinValue, double.MinValue, double.MinValue);
            foreach (Point4D point in ControlPoints2)
            {
                Point3D p = point.Euclid;
                min.X = Math.Min(min.X, p.X);
                min.Y = Math.Min(min.Y, p.Y);
                min.Z = Math.Min(min.Z, p.Z);
                max.X = Math.Max(max.X, p.X);
                max.Y = Math.Max(max.Y, p.Y);
                max.Z = Math.Max(max.Z, p.Z);
            }
        }

        /// <summary>The size of the box of the control points.</summary>
        internal Size3D ControlBoundingBox()
        {
            ControlBoundingBox(out Point3D min, out Point3D max);
            return new Size3D(min, max);
        }

        /// <summary>The length of the control polygon (never shorter than the curve).</summary>
        internal double ControlLength()
        {
            double length = 0;
            for (int i = 1; i < ControlPoints2.Length; i++)
                length += ControlPoints2[i - 1].Euclid.DistanceTo(ControlPoints2[i].Euclid);
            return length;
        }

        /// <summary>The cosine of the angle by which the control polygon turns at control point i.</summary>
        internal static double ControlPolygonTurnCosine(Point4D[] controlPoints, int i)
        {
            if (i <= 0 || i >= controlPoints.Length - 1)
                return 1;
            Vector3D before = new Vector3D(controlPoints[i - 1].Euclid, controlPoints[i].Euclid);
            Vector3D after = new Vector3D(controlPoints[i].Euclid, controlPoints[i + 1].Euclid);
            if (!before.Normalize() || !after.Normalize())
                return 1;
            return Vector3D.Dot(before, after);
        }

        /// <summary>Classifies the curve for point projection: one span, several, or rational.</summary>
        internal void ClassifyForProjection()
        {
            int spans = 0;
            for (int i = _degree; i < ControlPoints2.Length; i++)
            {
                if (_knots[i + 1] > _knots[i])
                    spans++;
            }
            if (HasNonUnitWeights)
                projectionKind = ProjectionKind.Rational;
            else
                projectionKind = spans <= 1 ? ProjectionKind.SingleSpan : ProjectionKind.MultiSpan;
        }

        #endregion

        #region Knots

        /// <summary>
        /// Inserts the knot u up to times times, never beyond a multiplicity equal to the degree
        /// (the curve keeps its shape; the control points around u are blended).
        /// </summary>
        internal void InsertKnot(double u, int times)
        {
            int p = _degree;
            int n = ControlPoints2.Length - 1;
            // The span is the last knot not above u (for a knot that is there already, its last
            // copy), also past the domain's end of an unclamped curve.
            int span = _knots.Length - 2;
            while (span > p && _knots[span] > u)
                span--;
            int s = 0;
            for (int i = 0; i < _knots.Length; i++)
            {
                if (_knots[i] == u)
                    s++;
            }
            int r = Math.Min(times, p - s);
            if (r <= 0)
                return;

            var knots = new double[_knots.Length + r];
            for (int i = 0; i <= span; i++)
                knots[i] = _knots[i];
            for (int i = 1; i <= r; i++)
                knots[span + i] = u;
            for (int i = span + 1; i < _knots.Length; i++)
                knots[i + r] = _knots[i];

            var points = new Point4D[ControlPoints2.Length + r];
            for (int i = 0; i <= span - p; i++)
                points[i] = ControlPoints2[i];
            for (int i = span - s; i <= n; i++)
                points[i + r] = ControlPoints2[i];
            var temp = new Point4D[p + 1];
            for (int i = 0; i <= p - s; i++)
                temp[i] = (Point4D)ControlPoints2[span - p + i].Clone();
            int l = 0;
            for (int j = 1; j <= r; j++)
            {
                l = span - p + j;
                for (int i = 0; i <= p - j - s; i++)
                {
                    double alpha = (u - _knots[l + i]) / (_knots[i + span + 1] - _knots[l + i]);
                    temp[i] = alpha * temp[i + 1] + (1.0 - alpha) * temp[i];
                }
                points[l] = temp[0];
                points[span + r - j - s] = temp[p - j - s];
            }
            for (int i = l + 1; i < span - s; i++)
                points[i] = temp[i - l];

            _knots = knots;
            ControlPoints2 = points;
            ResetCachedCurves();
        }

        /// <summary>
        /// Drops the control points and knots before the domain's start once its knot has the
        /// full multiplicity, so that the knot vector starts with degree + 1 copies of it.
        /// </summary>
        internal void ClampStart()
        {
            double u = _knots[_degree];
            int first = Array.IndexOf(_knots, u);
            int count = 0;
            while (first + count < _knots.Length && _knots[first + count] == u)
                count++;
            int remove = first + count - _degree - 1;
            if (remove <= 0)
                return;
            var points = new Point4D[ControlPoints2.Length - remove];
            Array.Copy(ControlPoints2, remove, points, 0, points.Length);
            var knots = new double[_knots.Length - remove];
            Array.Copy(_knots, remove, knots, 0, knots.Length);
            knots[0] = u;
            ControlPoints2 = points;
            _knots = knots;
            ResetCachedCurves();
        }

        /// <summary>
        /// Drops the control points and knots after the domain's end once its knot has the full
        /// multiplicity, so that the knot vector ends with degree + 1 copies of it.
        /// </summary>
        internal void ClampEnd()
        {
            double u = _knots[ControlPoints2.Length];
            int first = Array.IndexOf(_knots, u);
            int keep = first;
            if (keep >= ControlPoints2.Length)
                return;
            var points = new Point4D[keep];
            Array.Copy(ControlPoints2, points, keep);
            var knots = new double[keep + _degree + 1];
            Array.Copy(_knots, knots, first);
            for (int i = first; i < knots.Length; i++)
                knots[i] = u;
            ControlPoints2 = points;
            _knots = knots;
            ResetCachedCurves();
        }

        /// <summary>
        /// Finds the first interior run of degree knots that are equal within tolerance times the
        /// domain's length; index is the last knot of the run.
        /// </summary>
        internal bool FindCoincidentKnotRun(double tolerance, out int index, out int multiplicity)
        {
            double tol = tolerance * Math.Abs(Domain.Length);
            int last = ControlPoints2.Length;
            int k = _degree + 1;
            while (k < last)
            {
                int count = 1;
                while (k + count < last && _knots[k + count] - _knots[k] <= tol)
                    count++;
                if (count >= _degree && _knots[k] > _knots[_degree] && _knots[k + count - 1] < _knots[last])
                {
                    index = k + count - 1;
                    multiplicity = count;
                    return true;
                }
                k += count;
            }
            index = -1;
            multiplicity = 0;
            return false;
        }

        /// <summary>
        /// The Bézier pieces of the curve, one per non-empty knot span, each on its own span of the
        /// parameter (interior knots raised to full multiplicity).
        /// </summary>
        public Curve[] Decompose()
        {
            var copy = new Curve(_degree, (double[])_knots.Clone(), ControlPoints2, true);
            Interval domain = Domain;
            var interior = new List<double>();
            for (int i = _degree + 1; i < ControlPoints2.Length; i++)
            {
                if (_knots[i] > domain.Low && _knots[i] < domain.High && (interior.Count == 0 || interior[interior.Count - 1] != _knots[i]))
                    interior.Add(_knots[i]);
            }
            foreach (double u in interior)
                copy.InsertKnot(u, _degree);

            var pieces = new List<Curve>();
            for (int i = _degree; i < copy.ControlPoints2.Length; i++)
            {
                double a = copy._knots[i], b = copy._knots[i + 1];
                if (b <= a)
                    continue;
                var knots = new double[2 * (_degree + 1)];
                for (int j = 0; j <= _degree; j++)
                {
                    knots[j] = a;
                    knots[_degree + 1 + j] = b;
                }
                var points = new Point4D[_degree + 1];
                for (int j = 0; j <= _degree; j++)
                    points[j] = (Point4D)copy.ControlPoints2[i - _degree + j].Clone();
                var piece = new Curve(_degree, knots, points, false);
                piece.CopyAttributes(this);
                pieces.Add(piece);
            }
            return pieces.ToArray();
        }

        #endregion
    }
}
