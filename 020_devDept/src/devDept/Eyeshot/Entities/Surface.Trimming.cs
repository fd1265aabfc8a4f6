using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Meshing;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Surface
    {
        /// <summary>
        /// A point of a trimming polygon in parameter space, with the index of the trim curve it
        /// comes from (-1 for none).
        /// </summary>
        public class PolygonPoint : Point2D
        {
            public int TrimCurveIndex;

            public PolygonPoint(double x, double y, int trimCurveIndex)
                : base(x, y)
            {
                TrimCurveIndex = trimCurveIndex;
            }

            public override object Clone() => new PolygonPoint(X, Y, TrimCurveIndex);
        }

        /// <summary>The trimming made by <paramref name="mode"/>: for Natural, the boundary of the whole domain.</summary>
        public Region CreateTrimming(TrimmingMode mode)
        {
            return NaturalTrimming(new Point2D(DomainU.Low, DomainV.Low), new Point2D(DomainU.High, DomainV.High), 0, 0);
        }

        /// <summary>The natural trimming, its curves tessellated with the given chordal error.</summary>
        internal Region NaturalTrimming(double chordalError, double angularTolerance)
        {
            return NaturalTrimming(new Point2D(DomainU.Low, DomainV.Low), new Point2D(DomainU.High, DomainV.High), chordalError, angularTolerance);
        }

        /// <summary>
        /// A trimming loop along the rectangle from low to high in parameter space, counter-clockwise:
        /// its sides (indices 0 to 3: V low, U high, V high, U low) run along the surface's
        /// isocurves, which become their edges; a side on a pole is singular.
        /// </summary>
        internal Region NaturalTrimming(Point2D low, Point2D high, double chordalError, double angularTolerance)
        {
            var corners = new[] { new Point2D(low.X, low.Y), new Point2D(high.X, low.Y), new Point2D(high.X, high.Y), new Point2D(low.X, high.Y) };
            var sides = new List<ICurve>(4);
            for (int k = 0; k < 4; k++)
            {
                Point2D start = corners[k];
                Point2D end = corners[(k + 1) % 4];
                ICurve edge = k % 2 == 0 ? (ICurve)IsocurveU(start.Y) : IsocurveV(start.X);
                Interval range = k % 2 == 0 ? new Interval(start.X, end.X) : new Interval(start.Y, end.Y);
                edge = Piece(edge, range);
                TrimCurve side = UvLine(start, end, edge);
                side.Index = k;
                side.IsSingular = edge.Length() <= ControlTolerance();
                if (chordalError > 0)
                {
                    ((Entity)edge).Regen(chordalError);
                }
                ((Entity)side).Regen(chordalError > 0 ? chordalError : 0.01 * Math.Max(DomainU.Length, DomainV.Length));
                sides.Add(side);
            }
            return new Region(new ICurve[] { new CompositeCurve(sides) }, Plane.XY);
        }

        /// <summary>The part of the isocurve between the two parameters, oriented from the first.</summary>
        private static ICurve Piece(ICurve isocurve, Interval range)
        {
            Curve curve = (Curve)isocurve;
            double low = Math.Min(range.Low, range.High);
            double high = Math.Max(range.Low, range.High);
            if (low > curve.Domain.Low)
            {
                curve.SplitBy(new List<Point3D> { curve.PointAt(low) }, out ICurve[] parts);
                curve = (Curve)parts[parts.Length - 1];
            }
            if (high < curve.Domain.High)
            {
                curve.SplitBy(new List<Point3D> { curve.PointAt(high) }, out ICurve[] parts);
                curve = (Curve)parts[0];
            }
            if (range.High < range.Low)
            {
                curve.Reverse();
            }
            return curve;
        }

        /// <summary>A degree 1 trim curve from start to end in parameter space, along edge.</summary>
        internal static TrimCurve UvLine(Point2D start, Point2D end, ICurve edge)
        {
            double length = start.DistanceTo(end);
            var knots = new[] { 0d, 0d, length, length };
            var points = new[] { new Point4D(start.X, start.Y, 0, 1), new Point4D(end.X, end.Y, 0, 1) };
            return new TrimCurve(new Curve(1, knots, points, false), edge);
        }

        /// <summary>
        /// The trimming loops as closed polygons of parameter space (the last point repeats the
        /// first), made of the vertices of each trim curve tagged with the curve's index. Curves
        /// without vertices are tessellated with the chordal error first.
        /// </summary>
        internal List<Polygon2D> TrimmingPolygons(double chordalError)
        {
            var polygons = new List<Polygon2D>();
            if (Trimming == null)
            {
                return polygons;
            }
            if (chordalError <= 0)
            {
                chordalError = 1e-3 * Math.Max(DomainU.Length, DomainV.Length);
            }
            foreach (ICurve contour in Trimming.ContourList)
            {
                var points = new List<Point2D>();
                foreach (ICurve curve in contour.GetIndividualCurves())
                {
                    Entity entity = (Entity)curve;
                    if (entity.Vertices == null || entity.Vertices.Length < 2)
                    {
                        entity.Regen(chordalError);
                    }
                    int index = curve is TrimCurve trim ? trim.Index : -1;
                    Point3D[] vertices = entity.Vertices;
                    for (int k = 0; k < vertices.Length - 1; k++)
                    {
                        points.Add(new PolygonPoint(vertices[k].X, vertices[k].Y, index));
                    }
                }
                if (points.Count > 0)
                {
                    points.Add(new PolygonPoint(points[0].X, points[0].Y, ((PolygonPoint)points[0]).TrimCurveIndex));
                    var polygon = new Polygon2D(points);
                    polygon.UpdateBoundingRect();
                    polygons.Add(polygon);
                }
            }
            return polygons;
        }

        /// <summary>
        /// A copy of the surface whose domain starts at (0, 0), of the same lengths (lengthU by
        /// lengthV), its trimming moved with it.
        /// </summary>
        public static void Reparametrize(Surface original, out double lengthU, out double lengthV, out Surface reparametrized)
        {
            Interval domainU = original.DomainU;
            Interval domainV = original.DomainV;
            lengthU = domainU.Length;
            lengthV = domainV.Length;
            reparametrized = (Surface)original.Clone();
            for (int k = 0; k < reparametrized._knots.Length; k++)
            {
                reparametrized._knots[k] -= domainU.Low;
            }
            for (int k = 0; k < reparametrized.knotsV.Length; k++)
            {
                reparametrized.knotsV[k] -= domainV.Low;
            }
            reparametrized.MapTrimming((x, y) => new Point2D(x - domainU.Low, y - domainV.Low), false);
            // A plane's parameters stay its coordinates: its origin moves to the domain's new start.
            if (reparametrized is PlanarSurface planar)
                planar.Plane.Origin = planar.Plane.PointAt(domainU.Low, domainV.Low);
        }

        /// <summary>True when the closed parameter-space contour runs counter-clockwise.</summary>
        private static bool IsCounterClockwise(ICurve contour)
        {
            return Outline(contour).SignedArea() > 0;
        }

        private static Polygon2D Outline(ICurve contour)
        {
            var points = new List<Point2D>();
            foreach (ICurve curve in contour.GetIndividualCurves())
            {
                Entity entity = (Entity)curve;
                Point3D[] vertices = entity.Vertices != null && entity.Vertices.Length > 1 ? entity.Vertices : curve.GetPointsByChordalError(1e-3 * Math.Max(1e-9, curve.Length()));
                foreach (Point3D vertex in vertices)
                {
                    points.Add(new Point2D(vertex.X, vertex.Y));
                }
            }
            return new Polygon2D(points);
        }

        /// <summary>Even-odd test of a point against a closed polygon.</summary>
        private static bool Contains(Polygon2D polygon, Point2D point)
        {
            bool inside = false;
            IList<Point2D> points = polygon.Points;
            for (int i = 0, j = points.Count - 1; i < points.Count; j = i++)
            {
                if ((points[i].Y > point.Y) != (points[j].Y > point.Y) &&
                    point.X < (points[j].X - points[i].X) * (point.Y - points[i].Y) / (points[j].Y - points[i].Y) + points[i].X)
                {
                    inside = !inside;
                }
            }
            return inside;
        }

        /// <summary>True when a boundary of the domain collapses to a point.</summary>
        internal bool HasPoles()
        {
            return bottomEdge != null || rightEdge != null || topEdge != null || leftEdge != null;
        }
    }
}
