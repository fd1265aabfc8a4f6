using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// A polyline through its <see cref="Entity.Vertices"/>. It is closed when its last vertex is its
    /// first. Its parameter runs from 0 at the first vertex to n-1 at the last, one unit a segment.
    /// </summary>
    [Serializable]
    public partial class LinearPath : Entity, ICurve
    {
        public LinearPath(params Point3D[] points) : base(entityNatureType.Wire)
        {
            _vertices = points ?? new Point3D[0];
        }

        public LinearPath(IList<Point3D> points) : this(points?.ToArray()) { }

        public LinearPath(params Point2D[] points) : this(points.Select(p => new Point3D(p.X, p.Y)).ToArray()) { }

        /// <summary>A polyline through points given in a plane's coordinates.</summary>
        public LinearPath(Plane plane, params Point2D[] points) : this(points.Select(p => plane.PointAt(p)).ToArray()) { }

        /// <summary>The closed rectangle of the given size with its first corner at (x, y).</summary>
        public LinearPath(double x, double y, double width, double height)
            : this(Plane.XY, x, y, width, height) { }

        /// <summary>The closed rectangle of the given size with its first corner at (x, y) in the plane.</summary>
        public LinearPath(Plane plane, double x, double y, double width, double height)
            : this(plane.PointAt(x, y), plane.PointAt(x + width, y), plane.PointAt(x + width, y + height), plane.PointAt(x, y + height), plane.PointAt(x, y)) { }

        protected LinearPath(LinearPath another) : base(another)
        {
            _vertices = another._vertices.Select(p => (Point3D)p.Clone()).ToArray();
            EdgeIndex = another.EdgeIndex;
        }

        public Point3D StartPoint => _vertices.Length > 0 ? _vertices[0] : null;
        public Point3D EndPoint => _vertices.Length > 0 ? _vertices[_vertices.Length - 1] : null;

        public Interval Domain => new Interval(0, Math.Max(0, _vertices.Length - 1));
        public bool IsClosed => _vertices.Length > 2 && Point3D.AreEqual(_vertices[0], _vertices[_vertices.Length - 1], 1e-9);

        public double Length() => CurveGeometry.PolylineLength(_vertices);

        public Point3D PointAt(double t)
        {
            int n = _vertices.Length;
            if (n == 1) return (Point3D)_vertices[0].Clone();
            int i = (int)Math.Floor(t);
            i = Math.Max(0, Math.Min(n - 2, i));
            double f = t - i;
            var a = _vertices[i]; var b = _vertices[i + 1];
            return new Point3D(a.X + f * (b.X - a.X), a.Y + f * (b.Y - a.Y), a.Z + f * (b.Z - a.Z));
        }

        public void ClosestPointTo(Point3D point, out double t) => CurveGeometry.ClosestPoint(this, point, out t);
        /// <summary>The closest point's parameter, or past an end on the end segment's line when the point lies beyond it.</summary>
        public bool Project(Point3D point, out double t) => CurveGeometry.ProjectOnChain(this, point, out t);

        /// <summary>The direction of the segment at parameter t (the one that starts there at a vertex; null on a segment of no length).</summary>
        public Vector3D TangentAt(double t)
        {
            int n = _vertices.Length;
            if (n < 2) return null;
            int i = Math.Max(0, Math.Min(n - 2, (int)Math.Floor(t)));
            var v = new Vector3D(_vertices[i], _vertices[i + 1]);
            return v.Normalize() ? v : null;
        }

        public Vector3D StartTangent => TangentAt(Domain.Low);
        public Vector3D EndTangent => TangentAt(Domain.High);
        public bool IsPoint => CurveGeometry.IsPoint(this);
        public int EdgeIndex { get; set; } = -1;
        public bool FromBooleanIntersection { get; set; }

        /// <summary>A line for each segment.</summary>
        public ICurve[] GetIndividualCurves()
        {
            var lines = new ICurve[Math.Max(0, _vertices.Length - 1)];
            for (int i = 0; i < lines.Length; i++)
            {
                var line = new Line((Point3D)_vertices[i].Clone(), (Point3D)_vertices[i + 1].Clone());
                line.CopyAttributes(this);
                lines[i] = line;
            }
            return lines;
        }

        /// <summary>The path as a NURBS curve of degree 1 with a knot at each vertex.</summary>
        public Curve GetNurbsForm() => CurveGeometry.NurbsForm(this);

        /// <summary>The path between two parameters (a closed path's range may wrap through its first vertex).</summary>
        public bool SubCurve(double start, double end, out ICurve subCurve)
        {
            subCurve = null;
            if (!CurveGeometry.NormalizeRange(this, ref start, ref end)) return false;
            double len = Domain.Length, tol = CurveGeometry.ParamTolerance(this);
            var pts = new List<Point3D> { PointAt(start > len ? start - len : start) };
            for (int k = (int)Math.Floor(start + tol) + 1; k < end - tol; k++)
                pts.Add((Point3D)_vertices[k > len ? k - (int)len : k].Clone());
            pts.Add(PointAt(end > len + tol ? end - len : end));
            var sub = new LinearPath(pts.ToArray());
            sub.CopyAttributes(this);
            subCurve = sub;
            return true;
        }

        public bool SubCurve(Point3D startPoint, Point3D endPoint, out ICurve subCurve) => CurveGeometry.SubCurve(this, startPoint, endPoint, out subCurve);
        public bool SplitAt(double t, out ICurve first, out ICurve second) => CurveGeometry.SplitAt(this, t, out first, out second);
        public bool IsPlanar(double tolerance, out Plane plane) => CurveGeometry.IsPlanar(this, tolerance, out plane);
        public bool IsLinear(double tolerance, out Segment3D segment) => CurveGeometry.IsLinear(this, tolerance, out segment);
        public void GetApproximatedBoundingBox(out Point3D min, out Point3D max) => Utility.BoundingBox(_vertices, out min, out max);

        public void Reverse()
        {
            Array.Reverse(_vertices);
            RegenMode = regenType.RegenAndCompile;
        }

        public LinearPath ConvertToLinearPath(double chordalError, double maxAngleInDegree = 0) => CurveGeometry.ToLinearPath(this, chordalError, maxAngleInDegree);

        public Point3D[] GetPointsByChordalError(double chordalError) => _vertices.Select(p => (Point3D)p.Clone()).ToArray();

        /// <summary>
        /// True when the path turns clockwise seen from the plane's normal side (its area in the plane
        /// is negative). The path is taken as closed.
        /// </summary>
        public bool IsOrientedClockwise(Plane plane) => CurveGeometry.SignedArea(_vertices.Select(plane.Project).ToList()) < 0;

        public Point3D[] IntersectWith(ICurve other) => CurveGeometry.Intersect(this, other, 0, false);
        public Point3D[] IntersectWith(ICurve other, double tolerance, bool ignoreZ) => CurveGeometry.Intersect(this, other, tolerance, ignoreZ);

        public override object Clone() => new LinearPath(this);
    }
}
