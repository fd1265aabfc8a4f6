/*
 * Holds the contours of a 2D region, puts them in nesting order and orientation, lifts them onto a
 * Plane as closed LinearPaths, and converts them to and from NetTopologySuite geometry for Union
 * and Difference. ToGeometry folds the contours together by symmetric difference, so a contour
 * inside another becomes a hole, and FromGeometry splits a result into one region per polygon, its
 * exterior counter-clockwise and its holes clockwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using NetTopologySuite.Geometries;
using NetTopologySuite.Geometries.Utilities;

namespace devDept.Geometry
{
    /// <summary>
    /// A 2D area bounded by polygons, read with the even-odd rule (a polygon inside another is a
    /// hole). The boolean operations run through NetTopologySuite.
    /// </summary>
    [Serializable]
    public partial class PolyRegion2D
    {
        public List<Polygon2D> ContourList { get; set; }

        public PolyRegion2D(IEnumerable<Polygon2D> contours) { ContourList = contours.ToList(); }

        /// <summary>With <paramref name="sortAndOrient"/> the contours are put outer first and oriented (see <see cref="SortAndOrient"/>).</summary>
        public PolyRegion2D(IEnumerable<Polygon2D> contours, bool sortAndOrient) : this(contours)
        {
            if (sortAndOrient) SortAndOrient();
        }

        /// <summary>
        /// Sorts the contours by decreasing area and orients them by nesting: a contour inside an
        /// even number of others runs counter-clockwise, inside an odd number clockwise.
        /// </summary>
        public void SortAndOrient()
        {
            // Sorting by decreasing area lets the loop below count only earlier contours as
            // possible enclosers, since a contour can only lie inside a larger one.
            ContourList = ContourList.OrderByDescending(c => Math.Abs(c.SignedArea())).ToList();
            for (int i = 0; i < ContourList.Count; i++)
            {
                var c = ContourList[i];
                var probe = c.OpenPoints().FirstOrDefault();
                // Depth is how many earlier contours hold this contour's first vertex; a contour
                // with no points gets depth 0. An outer boundary, a hole in it and an island in
                // the hole get depths 0, 1 and 2, so they run counter-clockwise, clockwise and
                // counter-clockwise.
                int depth = probe == null ? 0 : ContourList.Take(i).Count(o => Contains(o.OpenPoints(), probe));
                bool wantCcw = depth % 2 == 0;
                if ((c.SignedArea() > 0) != wantCcw) c.Reverse();
            }
        }

        private static bool Contains(List<Point2D> poly, Point2D p)
        {
            bool inside = false;
            for (int i = 0, j = poly.Count - 1; i < poly.Count; j = i++)
            {
                var a = poly[i]; var b = poly[j];
                if ((a.Y > p.Y) != (b.Y > p.Y) && p.X < (b.X - a.X) * (p.Y - a.Y) / (b.Y - a.Y) + a.X) inside = !inside;
            }
            return inside;
        }

        /// <summary>The region on the plane: the first contour is the outer boundary, the others holes.</summary>
        public Region ToRegion(Plane plane)
        {
            var contours = ContourList.Select(c =>
            {
                var pts = c.OpenPoints().Select(p => plane.PointAt(p)).ToList();
                // A copy of the first point is appended so each path ends where it starts, as a
                // separate object.
                pts.Add((Point3D)pts[0].Clone());
                return (ICurve)new LinearPath(pts);
            }).ToArray();
            return new Region(contours, plane);
        }

        #region Booleans
        private static readonly GeometryFactory Factory = new GeometryFactory();

        private NetTopologySuite.Geometries.Geometry ToGeometry()
        {
            NetTopologySuite.Geometries.Geometry g = null;
            foreach (var c in ContourList)
            {
                var pts = c.OpenPoints();
                // Fewer than three points bound no area; the first coordinate is repeated below
                // because a polygon ring must be closed.
                if (pts.Count < 3) continue;
                var coords = pts.Select(p => new Coordinate(p.X, p.Y)).ToList();
                coords.Add(coords[0].Copy());
                NetTopologySuite.Geometries.Geometry poly = Factory.CreatePolygon(coords.ToArray());
                // Self-intersecting rings are repaired before they are combined, as the overlay
                // operations expect valid input.
                if (!poly.IsValid) poly = GeometryFixer.Fix(poly);
                g = g == null ? poly : g.SymmetricDifference(poly);
            }
            // With no usable contour an empty polygon is returned, so the booleans still run and
            // produce no regions.
            return g ?? Factory.CreatePolygon();
        }

        private static PolyRegion2D[] FromGeometry(NetTopologySuite.Geometries.Geometry g)
        {
            var result = new List<PolyRegion2D>();
            for (int i = 0; i < g.NumGeometries; i++)
            {
                // Lines, points and zero-area polygons that an overlay result may hold are
                // dropped.
                if (!(g.GetGeometryN(i) is Polygon poly) || poly.IsEmpty || poly.Area <= 0) continue;
                Polygon2D Ring(LineString ring, bool ccw)
                {
                    var p = new Polygon2D(ring.Coordinates.Select(c => new Point2D(c.X, c.Y)));
                    // The ring is reversed when the sign of its area disagrees with the wanted
                    // turn.
                    if ((p.SignedArea() > 0) != ccw) p.Reverse();
                    return p;
                }
                var contours = new List<Polygon2D> { Ring(poly.ExteriorRing, true) };
                contours.AddRange(poly.InteriorRings.Select(r => Ring(r, false)));
                result.Add(new PolyRegion2D(contours));
            }
            return result.ToArray();
        }

        public static PolyRegion2D[] Union(PolyRegion2D a, PolyRegion2D b) => FromGeometry(a.ToGeometry().Union(b.ToGeometry()));
        public static PolyRegion2D[] Difference(PolyRegion2D a, PolyRegion2D b) => FromGeometry(a.ToGeometry().Difference(b.ToGeometry()));
        #endregion
    }
}
