using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>A straight segment. Its parameter runs from 0 at the start to the length at the end.</summary>
    [Serializable]
    public partial class Line : Entity, ICurve
    {
        public Line(Point3D start, Point3D end) : base(entityNatureType.Wire)
        {
            _vertices = new[] { start, end };
        }

        public Line(double x1, double y1, double x2, double y2) : this(new Point3D(x1, y1), new Point3D(x2, y2)) { }
        public Line(double x1, double y1, double z1, double x2, double y2, double z2) : this(new Point3D(x1, y1, z1), new Point3D(x2, y2, z2)) { }
        /// <summary>A segment between two points given in a plane's coordinates.</summary>
        public Line(Plane plane, Point2D start, Point2D end) : this(plane.PointAt(start), plane.PointAt(end)) { }
        /// <summary>A segment between two points given by their coordinates in a plane.</summary>
        public Line(Plane plane, double x1, double y1, double x2, double y2) : this(plane.PointAt(x1, y1), plane.PointAt(x2, y2)) { }
        /// <summary>The line of a segment (its own copies of the ends).</summary>
        public Line(Segment3D segment) : this((Point3D)segment.P0.Clone(), (Point3D)segment.P1.Clone()) { }

        protected Line(Line another) : base(another)
        {
            _vertices = new[] { (Point3D)another.StartPoint.Clone(), (Point3D)another.EndPoint.Clone() };
            EdgeIndex = another.EdgeIndex;
        }

        public Point3D StartPoint { get => _vertices[0]; set { _vertices[0] = value; RegenMode = regenType.RegenAndCompile; } }
        public Point3D EndPoint { get => _vertices[1]; set { _vertices[1] = value; RegenMode = regenType.RegenAndCompile; } }
        public Point3D MidPoint => Point3D.MidPoint(StartPoint, EndPoint);

        /// <summary>The unit vector from start to end.</summary>
        public Vector3D Direction { get { var v = new Vector3D(StartPoint, EndPoint); v.Normalize(); return v; } }
        /// <summary>The unit direction, as the tangent of the line.</summary>
        public Vector3D Tangent => Direction;

        /// <summary>
        /// Cuts the line at the point nearest to <paramref name="point"/>: the part before it goes when
        /// <paramref name="fromBeginning"/>, else the part after it; false (the line unchanged) when
        /// that point is not inside the line.
        /// </summary>
        public bool TrimBy(Point3D point, bool fromBeginning)
        {
            double len = Length(), t = Vector3D.Dot(new Vector3D(StartPoint, point), Direction);
            if (len <= 0 || t <= 1e-9 * len || t >= len * (1 - 1e-9)) return false;
            if (fromBeginning) StartPoint = PointAt(t); else EndPoint = PointAt(t);
            return true;
        }

        public Interval Domain => new Interval(0, Length());
        public bool IsClosed => false;

        public double Length() => StartPoint.DistanceTo(EndPoint);

        public Point3D PointAt(double t)
        {
            var d = Direction;
            return new Point3D(StartPoint.X + t * d.X, StartPoint.Y + t * d.Y, StartPoint.Z + t * d.Z);
        }

        public void ClosestPointTo(Point3D point, out double t) => CurveGeometry.ClosestPoint(this, point, out t);

        /// <summary>The parameter of the point's foot on the line's extension; false for a line of no length.</summary>
        public bool Project(Point3D point, out double t)
        {
            t = 0;
            if (IsPoint) return false;
            t = Vector3D.Dot(new Vector3D(StartPoint, point), Direction);
            return true;
        }

        public bool IsPoint => CurveGeometry.IsPoint(this);
        /// <summary>The direction (null for a line of no length).</summary>
        public Vector3D TangentAt(double t) => IsPoint ? null : Direction;
        public Vector3D StartTangent => TangentAt(0);
        public Vector3D EndTangent => TangentAt(0);
        public int EdgeIndex { get; set; } = -1;
        public bool FromBooleanIntersection { get; set; }

        public ICurve[] GetIndividualCurves() => new ICurve[] { this };

        /// <summary>The line as a NURBS curve of degree 1 over the same domain.</summary>
        public Curve GetNurbsForm() => CurveGeometry.NurbsForm(this);

        public bool SubCurve(double start, double end, out ICurve subCurve)
        {
            subCurve = null;
            if (!CurveGeometry.NormalizeRange(this, ref start, ref end)) return false;
            var sub = new Line(PointAt(start), PointAt(end));
            sub.CopyAttributes(this);
            subCurve = sub;
            return true;
        }

        public bool SubCurve(Point3D startPoint, Point3D endPoint, out ICurve subCurve) => CurveGeometry.SubCurve(this, startPoint, endPoint, out subCurve);
        public bool SplitAt(double t, out ICurve first, out ICurve second) => CurveGeometry.SplitAt(this, t, out first, out second);
        public bool IsPlanar(double tolerance, out Plane plane) => CurveGeometry.IsPlanar(this, tolerance, out plane);
        public bool IsLinear(double tolerance, out Segment3D segment) => CurveGeometry.IsLinear(this, tolerance, out segment);

        public void GetApproximatedBoundingBox(out Point3D min, out Point3D max) => Utility.BoundingBox(new[] { StartPoint, EndPoint }, out min, out max);

        public void Reverse()
        {
            _vertices = new[] { EndPoint, StartPoint };
            RegenMode = regenType.RegenAndCompile;
        }

        public LinearPath ConvertToLinearPath(double chordalError, double maxAngleInDegree = 0) => CurveGeometry.ToLinearPath(this, chordalError, maxAngleInDegree);
        public Point3D[] GetPointsByChordalError(double chordalError) => new[] { (Point3D)StartPoint.Clone(), (Point3D)EndPoint.Clone() };

        /// <summary>The points where this line meets another curve, ordered from the start.</summary>
        public Point3D[] IntersectWith(ICurve other) => CurveGeometry.Intersect(this, other, 0, false);
        public Point3D[] IntersectWith(ICurve other, double tolerance) => CurveGeometry.Intersect(this, other, tolerance, false);
        /// <summary>As <see cref="IntersectWith(ICurve)"/>; with <paramref name="ignoreZ"/> both curves are looked at from above (on XY).</summary>
        public Point3D[] IntersectWith(ICurve other, double tolerance, bool ignoreZ) => CurveGeometry.Intersect(this, other, tolerance, ignoreZ);

        public override object Clone() => new Line(this);
        public override string ToString() => $"Line {StartPoint} - {EndPoint}";
    }
}
