using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;
using NetTopologySuite.Geometries;
using NetTopologySuite.Geometries.Utilities;
using NtsGeometry = NetTopologySuite.Geometries.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// A planar area bounded by closed contours: the first is the outer boundary, the others are
    /// holes. Its <see cref="Entity.Vertices"/> are the tessellated outer boundary (the first point
    /// not repeated). The boolean operations run on the contours themselves (lines and arcs kept)
    /// through <see cref="RegionBoolean"/>; the offset on the tessellated contours through
    /// NetTopologySuite.
    /// </summary>
    [Serializable]
    public partial class Region : PlanarEntity
    {
        private const double DefaultChordalError = 0.01;
        private double _chordalErr = DefaultChordalError;

        /// <summary>The closed contours: the outer one first, then the holes.</summary>
        public List<ICurve> ContourList { get; set; } = new List<ICurve>();
        /// <summary>The contours under the other name the code uses.</summary>
        internal List<ICurve> zeb { get => ContourList; set => ContourList = value; }

        public Region() : base() { entityNature = entityNatureType.Polygon; }

        /// <summary>A region bounded by the contours, on the plane of the first one.</summary>
        public Region(params ICurve[] contours) : this(contours, ContourPlane(contours)) { }

        /// <summary>A region bounded by the contours on the given plane.</summary>
        public Region(ICurve[] contours, Plane plane) : base(plane)
        {
            entityNature = entityNatureType.Polygon;
            ContourList = contours.ToList();
            Tessellate();
        }

        /// <summary>A region bounded by the contours; with <paramref name="sortAndOrient"/> the largest contour becomes the outer one, counter-clockwise, and the others clockwise holes.</summary>
        public Region(ICurve[] contours, Plane plane, bool sortAndOrient) : this(contours, plane)
        {
            if (sortAndOrient) SortAndOrient();
        }

        public Region(ICurve contour, Plane plane) : this(new[] { contour }, plane) { }

        /// <summary>A region bounded by the contours, on the plane of the first one.</summary>
        public Region(IList<ICurve> contours) : this(contours.ToArray()) { }

        /// <summary>A region bounded by the contours on the given plane.</summary>
        public Region(IList<ICurve> contours, Plane plane) : this(contours.ToArray(), plane) { }

        /// <summary>As <see cref="Region(ICurve[], Plane, bool)"/>.</summary>
        public Region(IList<ICurve> contours, Plane plane, bool sortAndOrient) : this(contours.ToArray(), plane, sortAndOrient) { }

        protected Region(Region another) : base(another)
        {
            ContourList = another.ContourList.Select(c => (ICurve)((Entity)c).Clone()).ToList();
            _chordalErr = another._chordalErr;
            _vertices = another._vertices.Select(p => (Point3D)p.Clone()).ToArray();
        }

        /// <summary>The plane of a set of contours: XY (at their height) when they lie flat, else the plane that fits the first one, facing the way it runs round.</summary>
        private static Plane ContourPlane(ICurve[] contours)
        {
            if (contours == null || contours.Length == 0) return Plane.XY;
            var pts = contours[0].GetPointsByChordalError(DefaultChordalError);
            var plane = Mesh.PlaneOf(pts);
            if (plane == null || Math.Abs(Math.Abs(plane.AxisZ.Z) - 1) < 1e-9)
                return new Plane(new Point3D(0, 0, pts.Length > 0 ? pts[0].Z : 0), Vector3D.AxisZ);
            return plane;
        }

        /// <summary>A disc on the XY plane.</summary>
        public static Region CreateCircle(double x, double y, double radius) => CreateCircle(Plane.XY, x, y, radius);

        /// <summary>A disc on the plane, its center given in the plane's coordinates.</summary>
        public static Region CreateCircle(Plane plane, double x, double y, double radius)
            => new Region(new ICurve[] { new Circle(plane, new Point2D(x, y), radius) }, plane);

        #region Tessellation and measures
        private void Tessellate()
        {
            _vertices = ContourList.Count == 0 ? new Point3D[0] : OpenContour(ContourList[0], _chordalErr).ToArray();
        }

        /// <summary>A contour tessellated within the chordal error, its last point not repeated.</summary>
        private static List<Point3D> OpenContour(ICurve contour, double chordalError)
        {
            var pts = contour.GetPointsByChordalError(chordalError).ToList();
            if (pts.Count > 1 && Point3D.AreEqual(pts[0], pts[pts.Count - 1], 1e-9)) pts.RemoveAt(pts.Count - 1);
            return pts;
        }

        /// <summary>Tessellates the contours within the chordal error; <see cref="Entity.Vertices"/> becomes the outer boundary.</summary>
        public override void Regen(RegenParams data)
        {
            if (data.ChordalErr > 0) _chordalErr = data.ChordalErr;
            Tessellate();
            base.Regen(data);
        }

        /// <summary>A contour as a closed polygon in the plane's coordinates (last point not repeated).</summary>
        private List<Point2D> ContourPoints(ICurve contour, Plane plane)
        {
            var pts = contour.GetPointsByChordalError(_chordalErr).Select(plane.Project).ToList();
            if (pts.Count > 1 && Point2D.AreEqual(pts[0], pts[pts.Count - 1], 1e-9)) pts.RemoveAt(pts.Count - 1);
            return pts;
        }

        /// <summary>
        /// The area of the region (outer boundary less the holes) and its centroid. The area is
        /// negative when the outer boundary runs clockwise about the plane's normal.
        /// </summary>
        public double GetArea(out Point3D centroid)
        {
            centroid = null;
            if (ContourList.Count == 0) return 0;
            double total = 0, cx = 0, cy = 0, sign = 0;
            for (int i = 0; i < ContourList.Count; i++)
            {
                var poly = ContourPoints(ContourList[i], Plane);
                double a = 0, x = 0, y = 0;
                for (int k = 0; k < poly.Count; k++)
                {
                    var p = poly[k]; var q = poly[(k + 1) % poly.Count];
                    double cross = p.X * q.Y - q.X * p.Y;
                    a += cross; x += (p.X + q.X) * cross; y += (p.Y + q.Y) * cross;
                }
                a /= 2;
                if (a == 0) continue;
                x /= 6 * a; y /= 6 * a;
                if (i == 0) sign = Math.Sign(a);
                // Holes take away from the outer area whatever their own orientation.
                double w = i == 0 ? Math.Abs(a) : -Math.Abs(a);
                total += w; cx += w * x; cy += w * y;
            }
            if (total == 0) { centroid = Plane.Origin; return 0; }
            centroid = Plane.PointAt(cx / total, cy / total);
            return sign * total;
        }

        /// <summary>The area of the region (see <see cref="GetArea(out Point3D)"/>).</summary>
        public double GetArea() => GetArea(out _);

        /// <summary>The total length of the contours.</summary>
        public double GetPerimeter() => ContourList.Sum(c => c.Length());

        /// <summary>True when the point (projected on the plane) is inside the outer boundary and outside every hole.</summary>
        public bool IsPointInside(Point3D point)
        {
            if (ContourList.Count == 0) return false;
            var p = Plane.Project(point);
            if (!InPolygon(p, ContourPoints(ContourList[0], Plane))) return false;
            for (int i = 1; i < ContourList.Count; i++)
                if (InPolygon(p, ContourPoints(ContourList[i], Plane))) return false;
            return true;
        }

        /// <summary>True when the point lies within <paramref name="tolerance"/> of a contour.</summary>
        public bool IsPointOnContour(Point3D point, double tolerance)
        {
            foreach (var c in ContourList)
            {
                c.ClosestPointTo(point, out double t);
                if (c.PointAt(t).DistanceTo(point) <= tolerance) return true;
            }
            return false;
        }

        private static bool InPolygon(Point2D p, List<Point2D> poly)
        {
            bool inside = false;
            for (int i = 0, j = poly.Count - 1; i < poly.Count; j = i++)
            {
                var a = poly[i]; var b = poly[j];
                if ((a.Y > p.Y) != (b.Y > p.Y) && p.X < (b.X - a.X) * (p.Y - a.Y) / (b.Y - a.Y) + a.X) inside = !inside;
            }
            return inside;
        }

        /// <summary>Puts the contour of largest area first, makes it counter-clockwise and the others clockwise.</summary>
        public void SortAndOrient()
        {
            var areas = ContourList.ToDictionary(c => c, c => CurveGeometry.SignedArea(ContourPoints(c, Plane)));
            ContourList = ContourList.OrderByDescending(c => Math.Abs(areas[c])).ToList();
            for (int i = 0; i < ContourList.Count; i++)
            {
                double a = areas[ContourList[i]];
                if (i == 0 ? a < 0 : a > 0) ContourList[i].Reverse();
            }
            Tessellate();
        }

        /// <summary>True when the region has an outer boundary (closed or closed by the region) that encloses some area.</summary>
        public override bool IsValid() => ContourList.Count > 0 && Math.Abs(GetArea()) > 0;
        #endregion

        public override void TransformBy(Transformation transform)
        {
            foreach (var c in ContourList) c.TransformBy(transform);
            base.TransformBy(transform);
            Tessellate();
        }

        public override object Clone() => new Region(this);

        #region Polygons for the offset (NetTopologySuite) and booleans (RegionBoolean)
        private static readonly GeometryFactory Factory = new GeometryFactory();

        /// <summary>The region as a polygon in <paramref name="plane"/>'s coordinates.</summary>
        private NtsGeometry ToPolygon(Plane plane)
        {
            LinearRing Ring(ICurve c)
            {
                var pts = ContourPoints(c, plane);
                var coords = pts.Select(p => new Coordinate(p.X, p.Y)).ToList();
                coords.Add(coords[0].Copy());
                return Factory.CreateLinearRing(coords.ToArray());
            }
            if (ContourList.Count == 0) return Factory.CreatePolygon();
            var shell = Ring(ContourList[0]);
            var holes = ContourList.Skip(1).Select(Ring).ToArray();
            NtsGeometry g = Factory.CreatePolygon(shell, holes);
            return g.IsValid ? g : GeometryFixer.Fix(g);
        }

        /// <summary>The regions of a polygonal result, on the plane, outer boundaries counter-clockwise and holes clockwise.</summary>
        private static Region[] FromGeometry(NtsGeometry g, Plane plane, Region attributesFrom)
        {
            var result = new List<Region>();
            for (int i = 0; i < g.NumGeometries; i++)
            {
                if (!(g.GetGeometryN(i) is Polygon poly) || poly.IsEmpty || poly.Area <= 0) continue;
                LinearPath Path(LineString ring, bool ccw)
                {
                    var pts = ring.Coordinates.Select(c => plane.PointAt(c.X, c.Y)).ToArray();
                    var path = new LinearPath(pts);
                    bool isCcw = NetTopologySuite.Algorithm.Orientation.IsCCW(ring.CoordinateSequence);
                    if (isCcw != ccw) path.Reverse();
                    return path;
                }
                var contours = new List<ICurve> { Path(poly.ExteriorRing, true) };
                contours.AddRange(poly.InteriorRings.Select(r => Path(r, false)));
                var region = new Region(contours.ToArray(), plane);
                region.CopyAttributes(attributesFrom);
                result.Add(region);
            }
            return result.ToArray();
        }

        // RegionBoolean's names do not tell its rules: SubtractRegions joins the outers (SubtractRule),
        // IntersectRegions cuts the other away (IntersectRule), MergeRegions keeps the common part (MergeRule).

        /// <summary>The union of two coplanar regions (one region, or several when they do not touch).</summary>
        public static Region[] Union(Region a, Region b) => RegionBoolean.SubtractRegions(a, b, Utility.DistinctPointsTolerance, out _, out _);

        /// <summary>The part of <paramref name="a"/> outside <paramref name="b"/> (none, one or several regions).</summary>
        public static Region[] Difference(Region a, Region b) => RegionBoolean.IntersectRegions(a, b, Utility.DistinctPointsTolerance, out _, out _);

        /// <summary>The common part of two coplanar regions (none, one or several regions).</summary>
        public static Region[] Intersection(Region a, Region b) => RegionBoolean.MergeRegions(a, b, Utility.DistinctPointsTolerance, out _, out _);

        /// <summary>The union of this region and another; this region is not changed.</summary>
        public Region[] Union(Region other) => Union(this, other);
        /// <summary>This region less another; this region is not changed.</summary>
        public Region[] Difference(Region other) => Difference(this, other);
        /// <summary>The common part of this region and another; this region is not changed.</summary>
        public Region[] Intersection(Region other) => Intersection(this, other);
        #endregion
    }
}
