using System;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// An ellipse on a plane whose origin is the center, its X radius along the plane's X axis and
    /// its Y radius along the Y axis. Its parameter t is the eccentric angle (the point is center +
    /// RadiusX cos t X + RadiusY sin t Y), counter-clockwise about the normal; a whole ellipse runs
    /// from 0 to 2π, an <see cref="EllipticalArc"/> over a part of that.
    /// </summary>
    [Serializable]
    public partial class Ellipse : PlanarEntity, ICurve
    {
        private double _radiusX, _radiusY;
        /// <summary>The parameter range.</summary>
        private double _start, _end = 2 * Math.PI;
        /// <summary>The chordal error of the last tessellation.</summary>
        private double _chordalErr;

        /// <summary>An ellipse on the plane about its origin.</summary>
        public Ellipse(Plane plane, double radiusX, double radiusY) : this(plane, plane.Origin, radiusX, radiusY) { }

        /// <summary>An ellipse on a plane parallel to <paramref name="plane"/> about <paramref name="center"/>.</summary>
        public Ellipse(Plane plane, Point3D center, double radiusX, double radiusY) : base(PlaneAt(plane, center))
        {
            _radiusX = radiusX;
            _radiusY = radiusY;
            Tessellate(0);
        }

        /// <summary>An elliptical arc from parameter start to end.</summary>
        protected Ellipse(Plane plane, Point3D center, double radiusX, double radiusY, double start, double end) : base(PlaneAt(plane, center))
        {
            _radiusX = radiusX;
            _radiusY = radiusY;
            _start = start;
            _end = end;
            Tessellate(0);
        }

        protected Ellipse(Ellipse another) : base(another)
        {
            _radiusX = another._radiusX;
            _radiusY = another._radiusY;
            _start = another._start;
            _end = another._end;
            _chordalErr = another._chordalErr;
            _vertices = another._vertices.Select(p => (Point3D)p.Clone()).ToArray();
            EdgeIndex = another.EdgeIndex;
        }

        public Point3D Center
        {
            get => Plane.Origin;
            set { Plane = PlaneAt(Plane, value); Tessellate(_chordalErr); }
        }

        public double RadiusX
        {
            get => _radiusX;
            set { _radiusX = value; Tessellate(_chordalErr); }
        }

        public double RadiusY
        {
            get => _radiusY;
            set { _radiusY = value; Tessellate(_chordalErr); }
        }

        /// <summary>True when both radii are equal (within a millionth of them).</summary>
        public bool IsCircle => Math.Abs(_radiusX - _radiusY) <= Utility.ChainingTolerance * Math.Max(Math.Abs(_radiusX), Math.Abs(_radiusY));

        /// <summary>The parameter range; setting it makes the curve the arc over the new range.</summary>
        public Interval Domain
        {
            get => new Interval(_start, _end);
            set { _start = value.Low; _end = value.High; Tessellate(_chordalErr); }
        }

        /// <summary>True when the range makes a whole turn.</summary>
        public bool IsClosed => _end - _start >= 2 * Math.PI - 1e-12;

        public Point3D StartPoint => PointAt(_start);
        public Point3D EndPoint => PointAt(_end);

        public Point3D PointAt(double t) => Plane.PointAt(_radiusX * Math.Cos(t), _radiusY * Math.Sin(t));

        /// <summary>The unit tangent at t.</summary>
        public Vector3D TangentAt(double t)
        {
            var v = -_radiusX * Math.Sin(t) * Plane.AxisX + _radiusY * Math.Cos(t) * Plane.AxisY;
            v.Normalize();
            return v;
        }

        public Vector3D StartTangent => TangentAt(_start);
        public Vector3D EndTangent => TangentAt(_end);
        public bool IsPoint => CurveGeometry.IsPoint(this);
        public int EdgeIndex { get; set; } = -1;
        public bool FromBooleanIntersection { get; set; }

        /// <summary>The length: the speed integrated over the range (Gauss-Legendre on pieces of at most a sixteenth of a turn).</summary>
        public double Length()
        {
            int pieces = Math.Max(1, (int)Math.Ceiling((_end - _start) / (Math.PI / 8)));
            double step = (_end - _start) / pieces, length = 0;
            double[] nodes = { -0.9324695142, -0.6612093865, -0.2386191861, 0.2386191861, 0.6612093865, 0.9324695142 };
            double[] weights = { 0.1713244924, 0.3607615730, 0.4679139346, 0.4679139346, 0.3607615730, 0.1713244924 };
            for (int i = 0; i < pieces; i++)
            {
                double middle = _start + (i + 0.5) * step;
                for (int k = 0; k < nodes.Length; k++)
                {
                    double t = middle + nodes[k] * step / 2;
                    double dx = _radiusX * Math.Sin(t), dy = _radiusY * Math.Cos(t);
                    length += weights[k] * Math.Sqrt(dx * dx + dy * dy) * step / 2;
                }
            }
            return length;
        }

        public void ClosestPointTo(Point3D point, out double t) => CurveGeometry.ClosestPoint(this, point, out t);

        /// <summary>
        /// The parameter of the point's foot on the ellipse (its closest point, found on a whole
        /// turn), taken on the side of the range nearest to it when it is outside; false for a point
        /// off the plane by more than the ellipse's size.
        /// </summary>
        public bool Project(Point3D point, out double t)
        {
            var whole = new Ellipse(Plane, _radiusX, _radiusY);
            CurveGeometry.ClosestPoint(whole, point, out double a);
            t = _start;
            if (Math.Abs(Plane.DistanceTo(point)) > Math.Max(_radiusX, _radiusY))
                return false;
            while (a < _start) a += 2 * Math.PI;
            while (a >= _start + 2 * Math.PI) a -= 2 * Math.PI;
            if (a > _end && a - _end > _start + 2 * Math.PI - a) a -= 2 * Math.PI;
            t = a;
            return true;
        }

        /// <summary>Reverses the direction by flipping the plane; the curve keeps its points.</summary>
        public virtual void Reverse()
        {
            var p = Plane.Flipped();
            // In the flipped frame the point at t stands at -t (the Y axis turns over).
            (_start, _end) = (-_end, -_start);
            Plane = p;
            Tessellate(_chordalErr);
        }

        public ICurve[] GetIndividualCurves() => new ICurve[] { this };

        /// <summary>
        /// The curve as a rational quadratic NURBS curve: the unit circle's over the same range,
        /// scaled by the radii along the plane's axes (an affine map keeps the weights).
        /// </summary>
        public Curve GetNurbsForm()
        {
            Curve unit = CurveGeometry.NurbsForm(new Arc(Plane, Center, 1, _start, _end));
            var points = new Point4D[unit.ControlPoints.Length];
            for (int i = 0; i < points.Length; i++)
            {
                Point4D p = unit.ControlPoints[i];
                Point2D uv = Plane.Project(p.Euclid);
                Point3D q = Plane.PointAt(_radiusX * uv.X, _radiusY * uv.Y);
                points[i] = new Point4D(q.X * p.W, q.Y * p.W, q.Z * p.W, p.W);
            }
            var nurbs = new Curve(unit.Degree, (double[])unit.KnotVector.Clone(), points, false);
            nurbs.CopyAttributes(this);
            return nurbs;
        }

        /// <summary>The arc between two parameters (a whole ellipse's range may wrap through 0).</summary>
        public bool SubCurve(double start, double end, out ICurve subCurve)
        {
            subCurve = null;
            if (!CurveGeometry.NormalizeRange(this, ref start, ref end)) return false;
            var arc = new EllipticalArc(Plane, Center, _radiusX, _radiusY, start, end);
            arc.CopyAttributes(this);
            subCurve = arc;
            return true;
        }

        public bool SubCurve(Point3D startPoint, Point3D endPoint, out ICurve subCurve) => CurveGeometry.SubCurve(this, startPoint, endPoint, out subCurve);
        public bool SplitAt(double t, out ICurve first, out ICurve second) => CurveGeometry.SplitAt(this, t, out first, out second);

        /// <summary>True, with the ellipse's plane.</summary>
        public bool IsPlanar(double tolerance, out Plane plane)
        {
            plane = (Plane)Plane.Clone();
            return true;
        }

        public bool IsLinear(double tolerance, out Segment3D segment) => CurveGeometry.IsLinear(this, tolerance, out segment);
        public void GetApproximatedBoundingBox(out Point3D min, out Point3D max) => CurveGeometry.ApproximatedBoundingBox(this, out min, out max);

        public LinearPath ConvertToLinearPath(double chordalError, double maxAngleInDegree = 0) => CurveGeometry.ToLinearPath(this, chordalError, maxAngleInDegree);

        /// <summary>Points at even parameters, the chords' sagitta within the chordal error (taken at the larger radius).</summary>
        public Point3D[] GetPointsByChordalError(double chordalError)
        {
            double radius = Math.Max(Math.Max(_radiusX, _radiusY), 1e-300);
            if (chordalError <= 0 || double.IsNaN(chordalError)) chordalError = radius * 1e-3;
            double step = chordalError >= radius ? Math.PI / 2 : 2 * Math.Acos(1 - chordalError / radius);
            int n = Math.Max(IsClosed ? 8 : 2, Math.Min((int)Math.Ceiling((_end - _start) / step), 100000));
            var points = new Point3D[n + 1];
            for (int i = 0; i <= n; i++)
                points[i] = PointAt(_start + (_end - _start) * i / n);
            return points;
        }

        private void Tessellate(double chordalError)
        {
            _chordalErr = chordalError;
            var points = GetPointsByChordalError(chordalError);
            // A closed curve does not repeat its first point.
            _vertices = IsClosed ? points.Take(points.Length - 1).ToArray() : points;
        }

        /// <summary>Tessellates the curve within the chordal error into <see cref="Entity.Vertices"/>.</summary>
        public override void Regen(RegenParams data)
        {
            Tessellate(data.ChordalErr);
            base.Regen(data);
        }

        /// <summary>Moves the plane; the radii follow the transformation's scale along the plane's axes.</summary>
        public override void TransformBy(Transformation transform)
        {
            _radiusX *= (transform * Plane.AxisX).Length;
            _radiusY *= (transform * Plane.AxisY).Length;
            base.TransformBy(transform);
            Tessellate(_chordalErr);
        }

        public override object Clone() => new Ellipse(this);
    }
}
