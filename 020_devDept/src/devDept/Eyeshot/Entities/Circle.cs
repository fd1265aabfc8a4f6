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

        public virtual Interval Domain => new Interval(0, 2 * Math.PI);
        public virtual bool IsClosed => true;
        public Point3D StartPoint => PointAt(Domain.Low);
        public Point3D EndPoint => PointAt(Domain.High);

        public Point3D PointAt(double t) => Plane.PointAt(_radius * Math.Cos(t), _radius * Math.Sin(t));

        public double Length() => _radius * Domain.Length;

        public bool ClosestPointTo(Point3D point, out double t) => CurveGeometry.ClosestPoint(this, point, out t);

        /// <summary>Reverses the direction by flipping the plane; the curve keeps its points.</summary>
        public virtual void Reverse()
        {
            var p = (Plane)Plane.Clone();
            p.Flip();
            Plane = p;
            Tessellate(_chordalErr);
        }

        public LinearPath ConvertToLinearPath(double chordalError) => CurveGeometry.ToLinearPath(this, chordalError);

        public Point3D[] GetPointsByChordalError(double chordalError)
        {
            var d = Domain;
            int n = SegmentCount(d.Length, chordalError);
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
            Tessellate(data.ChordalErr);
            base.Regen(data);
        }

        /// <summary>Moves the plane; the radius follows the transformation's scale along the plane's X axis.</summary>
        public override void TransformBy(Transformation transform)
        {
            _radius *= (transform * Plane.AxisX).Length;
            base.TransformBy(transform);
            Tessellate(_chordalErr);
        }

        public Point3D[] IntersectWith(ICurve other, double tolerance, bool ignoreZ) => CurveGeometry.Intersect(this, other, tolerance, ignoreZ);

        public override object Clone() => new Circle(this);
    }
}
