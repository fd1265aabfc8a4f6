using System;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// A circle on a plane whose origin is the center. Its parameter is the angle in radians from the
    /// plane's X axis, counter-clockwise about its normal.
    /// </summary>
    [Serializable]
    public partial class Circle : PlanarEntity, ICurve
    {
        private double _radius;
        /// <summary>The chordal error of the last tessellation.</summary>
        private double _chordalErr;

        /// <summary>A circle on the XY plane (moved to the center).</summary>
        public Circle(Point3D center, double radius) : this(Plane.XY, center, radius) { }

        /// <summary>A circle on the XY plane about (x, y, z).</summary>
        public Circle(double x, double y, double z, double radius) : this(new Point3D(x, y, z), radius) { }

        /// <summary>A circle on the plane about its origin.</summary>
        public Circle(Plane plane, double radius) : this(plane, plane.Origin, radius) { }

        /// <summary>A circle on a plane parallel to <paramref name="plane"/> through <paramref name="center"/>.</summary>
        public Circle(Plane plane, Point3D center, double radius) : base(PlaneAt(plane, center))
        {
            _radius = radius;
            Tessellate(0);
        }

        /// <summary>A circle on the plane, its center given in the plane's coordinates.</summary>
        public Circle(Plane plane, Point2D center, double radius) : this(plane, plane.PointAt(center), radius) { }

        protected Circle(Circle another) : base(another)
        {
            _radius = another._radius;
            _chordalErr = another._chordalErr;
            _vertices = another._vertices.Select(p => (Point3D)p.Clone()).ToArray();
            EdgeIndex = another.EdgeIndex;
        }

        public Point3D Center
        {
            get => Plane.Origin;
            set { Plane = PlaneAt(Plane, value); Tessellate(_chordalErr); }
        }

        public double Radius
        {
            get => _radius;
            set { _radius = value; Tessellate(_chordalErr); }
        }

        /// <summary>The angles the curve spans: [0, 2π] for a circle; an arc's may be set (see <see cref="Arc.Domain"/>).</summary>
        public virtual Interval Domain
        {
            get => new Interval(0, 2 * Math.PI);
            set => throw new NotSupportedException("A circle spans [0, 2π]; only an arc's domain is set.");
        }
        public virtual bool IsClosed => true;
        public Point3D StartPoint => PointAt(Domain.Low);
        public Point3D EndPoint => PointAt(Domain.High);

        public Point3D PointAt(double t) => Plane.PointAt(_radius * Math.Cos(t), _radius * Math.Sin(t));

        public double Length() => _radius * Domain.Length;

        public void ClosestPointTo(Point3D point, out double t) => CurveGeometry.ClosestPoint(this, point, out t);

        /// <summary>
        /// The angle of the point seen from the center in the plane, taken on the side of the domain
        /// nearest to it when it is outside; false for a point on the axis.
        /// </summary>
        public bool Project(Point3D point, out double t)
        {
            var uv = Plane.Project(point);
            t = Domain.Low;
            if (Math.Sqrt(uv.X * uv.X + uv.Y * uv.Y) <= 1e-12 * Math.Max(1, _radius)) return false;
            var d = Domain;
            double a = Math.Atan2(uv.Y, uv.X);
            while (a < d.Low) a += 2 * Math.PI;
            while (a >= d.Low + 2 * Math.PI) a -= 2 * Math.PI;
            if (a > d.High && a - d.High > d.Low + 2 * Math.PI - a) a -= 2 * Math.PI;
            t = a;
            return true;
        }

        /// <summary>The unit tangent at angle t, counter-clockwise about the plane's normal.</summary>
        public Vector3D TangentAt(double t)
        {
            var v = -Math.Sin(t) * Plane.AxisX + Math.Cos(t) * Plane.AxisY;
            v.Normalize();
            return v;
        }

        public Vector3D StartTangent => TangentAt(Domain.Low);
        public Vector3D EndTangent => TangentAt(Domain.High);
        public bool IsPoint => CurveGeometry.IsPoint(this);
        public int EdgeIndex { get; set; } = -1;
        public bool FromBooleanIntersection { get; set; }

        public ICurve[] GetIndividualCurves() => new ICurve[] { this };

        /// <summary>The curve as a rational quadratic NURBS curve (a quarter turn a span at most) over the same angles.</summary>
        public Curve GetNurbsForm() => CurveGeometry.NurbsForm(this);

        /// <summary>The arc between two angles (a circle's range may wrap through angle 0).</summary>
        public bool SubCurve(double start, double end, out ICurve subCurve)
        {
            subCurve = null;
            if (!CurveGeometry.NormalizeRange(this, ref start, ref end)) return false;
            var arc = new Arc(Plane, Center, _radius, start, end);
            arc.CopyAttributes(this);
            subCurve = arc;
            return true;
        }

        /// <summary>
        /// The circle (or arc) moved by the offset across itself in its plane, towards its direction
        /// crossed with the reference direction (as <see cref="Line.Offset"/>): a concentric circle
        /// (or arc of the same angles), its radius greater when the reference direction points the
        /// way of the plane's normal. None when the radius would vanish or the reference direction
        /// lies in the plane.
        /// </summary>
        public ICurve[] Offset(double offsetVal, Vector3D refDirectionNotParallelToCurvePlaneNormal)
        {
            double towardsNormal = Vector3D.Dot(refDirectionNotParallelToCurvePlaneNormal, Plane.AxisZ);
            if (Math.Abs(towardsNormal) < 1e-12)
                return new ICurve[0];
            // the curve runs counter-clockwise about its plane's normal: tangent x normal points away from the center
            double radius = towardsNormal > 0 ? Radius + offsetVal : Radius - offsetVal;
            if (radius <= 0)
                return new ICurve[0];
            return new ICurve[] { this is Arc ? new Arc(Plane, Center, radius, Domain.Low, Domain.High) : new Circle(Plane, Center, radius) };
        }

        public bool SubCurve(Point3D startPoint, Point3D endPoint, out ICurve subCurve) => CurveGeometry.SubCurve(this, startPoint, endPoint, out subCurve);
        public bool SplitAt(double t, out ICurve first, out ICurve second) => CurveGeometry.SplitAt(this, t, out first, out second);

        /// <summary>True, with the circle's plane (its normal by the curve's direction).</summary>
        public bool IsPlanar(double tolerance, out Plane plane)
        {
            plane = (Plane)Plane.Clone();
            return true;
        }

        public bool IsLinear(double tolerance, out Segment3D segment) => CurveGeometry.IsLinear(this, tolerance, out segment);
        public void GetApproximatedBoundingBox(out Point3D min, out Point3D max) => CurveGeometry.ApproximatedBoundingBox(this, out min, out max);

        /// <summary>Reverses the direction by flipping the plane; the curve keeps its points.</summary>
        public virtual void Reverse()
        {
            Plane = Plane.Flipped();
            Tessellate(_chordalErr);
        }

        public LinearPath ConvertToLinearPath(double chordalError, double maxAngleInDegree = 0)
        {
            var path = new LinearPath(GetPoints(chordalError, maxAngleInDegree));
            path.CopyAttributes(this);
            return path;
        }

        public Point3D[] GetPointsByChordalError(double chordalError) => GetPoints(chordalError, 0);

        /// <summary>Points at even angles: chords within the chordal error and, with a positive angle, each no wider than it.</summary>
        private Point3D[] GetPoints(double chordalError, double maxAngleInDegree)
        {
            var d = Domain;
            int n = SegmentCount(d.Length, chordalError);
            if (maxAngleInDegree > 0) n = Math.Max(n, (int)Math.Ceiling(d.Length / Utility.DegToRad(maxAngleInDegree) - 1e-9));
            var pts = new Point3D[n + 1];
            for (int i = 0; i <= n; i++) pts[i] = PointAt(d.Low + d.Length * i / n);
            return pts;
        }

        /// <summary>The number of chords that keep the sagitta within the chordal error.</summary>
        internal int SegmentCount(double sweep, double chordalError)
        {
            if (chordalError <= 0 || double.IsNaN(chordalError)) chordalError = _radius * 1e-3;
            double step = chordalError >= _radius ? Math.PI / 2 : 2 * Math.Acos(1 - chordalError / _radius);
            int n = (int)Math.Ceiling(sweep / step);
            int min = IsClosed ? 8 : 2;
            return Math.Max(min, Math.Min(n, 100000));
        }

        private void Tessellate(double chordalError)
        {
            _chordalErr = chordalError;
            var pts = GetPointsByChordalError(chordalError);
            // A closed curve does not repeat its first point.
            _vertices = IsClosed ? pts.Take(pts.Length - 1).ToArray() : pts;
        }

        /// <summary>Tessellates the curve within the chordal error into <see cref="Entity.Vertices"/>.</summary>
        public override void Regen(RegenParams data)
        {
            // The points carry the tangent, as a solid's edges do for the trimmer that fits a face's
            // trims to them (SurfaceTrimmer.InvertPoints): the even angles of GetPointsByChordalError,
            // made as a solid's edge makes them (TessellateEvenly), from the start round to it again: the faces that
            // share the edge take these points between its two ends (SurfaceTessellator.AddTrimBoundaryPoints).
            _chordalErr = data.ChordalErr;
            TessellateEvenly(data, SegmentCount(Domain.Length, _chordalErr));
            base.Regen(data);
        }

        /// <summary>Moves the plane; the radius follows the transformation's scale along the plane's X axis.</summary>
        public override void TransformBy(Transformation transform)
        {
            _radius *= (transform * Plane.AxisX).Length;
            base.TransformBy(transform);
            Tessellate(_chordalErr);
        }

        public Point3D[] IntersectWith(ICurve other, double tolerance = 0, bool ignoreZ = false) => CurveGeometry.Intersect(this, other, tolerance, ignoreZ);

        public override object Clone() => new Circle(this);
    }
}
