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
            return aafx(new Point2D(DomainU.Low, DomainV.Low), new Point2D(DomainU.High, DomainV.High), 0, 0);
        }

        /// <summary>The natural trimming, its curves tessellated with the given chordal error.</summary>
        internal Region aafx(double chordalError, double angularTolerance)
        {
            return aafx(new Point2D(DomainU.Low, DomainV.Low), new Point2D(DomainU.High, DomainV.High), chordalError, angularTolerance);
        }

        /// <summary>
        /// A trimming loop along the rectangle from low to high in parameter space, counter-clockwise:
        /// its sides (indices 0 to 3: V low, U high, V high, U low) run along the surface's
        /// isocurves, which become their edges; a side on a pole is singular.
        /// </summary>
        internal Region aafx(Point2D low, Point2D high, double chordalError, double angularTolerance)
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
        /// Tessellates the trimmed surface: triangles within tolerance (chordal) and angle of the
        /// surface, or, when meshSize is given, of about the edge lengths, through the mesher the
        /// creator gives (or the default one).
        /// </summary>
        public void BuildTessellation(double tolerance, double angleTolerance, double[] edgeLengths, double meshSize, IFaceMesherCreator mesherCreator)
        {
            if (tolerance <= 0)
            {
                tolerance = EstimateTolerance();
            }
            if (angleTolerance <= 0)
            {
                angleTolerance = Math.PI / 6;
            }
            List<Polygon2D> contours = TrimmingPolygons(tolerance);
            var tessellator = new SurfaceTessellator();
            if (this is PlanarSurface planar)
            {
                tessellator.TessellatePlanarSurface(planar, edgeLengths, meshSize, contours, mesherCreator);
            }
            else
            {
                tessellator.TessellateTrimmedSurface(this, tolerance, angleTolerance, edgeLengths, meshSize, contours, mesherCreator);
            }
            UpdateBoundingBox();
        }

        /// <summary>A chordal error of a thousandth of the control net's size.</summary>
        private double EstimateTolerance()
        {
            ControlBoundingBox(out Point3D min, out Point3D max);
            return min == null ? 1e-3 : Math.Max(1e-6, min.DistanceTo(max) * 1e-3);
        }

        public override void Regen(double chordalErr)
        {
            BuildTessellation(chordalErr, 0, null, 0, null);
        }

        public override void Regen(RegenParams data)
        {
            BuildTessellation(data.ChordalErr, 0, null, 0, null);
        }

        /// <summary>
        /// Trims the untrimmed surface with the loops of 3D edges: each loop is mapped into
        /// parameter space; loops that stay open there (across a seam or along a pole) are closed
        /// along the domain's sides. Each outer contour, with the holes inside it, gives one
        /// trimmed copy of the surface. Null when no loop maps onto the surface.
        /// </summary>
        public static Surface[] TrimSurface(Surface untrimmed, ICurve[] loops, double chordalError, double angularTolerance, Dictionary<int, SizesOnCurve> autoSizes, IList<ICurve> edges)
        {
            var trimmer = new SurfaceTrimmer(untrimmed);
            int index = 0;
            var closed = new List<ICurve>();
            var open = new List<ICurve>();
            foreach (ICurve loop in loops)
            {
                ICurve[] curves = trimmer.TrimCurves(loop, ref index);
                if (curves.Length == 0)
                {
                    continue;
                }
                if (trimmer.IsClosedContour(curves))
                {
                    closed.Add(curves.Length == 1 ? curves[0] : new CompositeCurve(curves));
                }
                else
                {
                    open.AddRange(curves);
                }
            }
            if (closed.Count == 0 && open.Count == 0)
            {
                return null;
            }

            double tolerance = chordalError > 0 ? chordalError : untrimmed.EstimateTolerance();
            var contours = new List<ICurve>();
            if (open.Count > 0 || untrimmed.IsClosedU || untrimmed.IsClosedV || untrimmed.HasPoles())
            {
                List<List<ICurve>> groups = open.Count > 0 ? trimmer.SplitIntoLoops(open.ToArray(), true) : new List<List<ICurve>>();
                var innerLoops = closed.Where(c => !IsCounterClockwise(c)).ToList();
                double closeTolerance = SurfaceTrimmer.GetSafeGap(open, false);
                ICurve[] trimmed = trimmer.GetTrimmedCurves(groups ?? new List<List<ICurve>>(), tolerance, angularTolerance, autoSizes, closeTolerance, innerLoops, edges ?? new List<ICurve>(), out _, ref index);
                contours.AddRange(trimmed);
                contours.AddRange(closed.Where(c => !contours.Contains(c)));
            }
            else
            {
                contours.AddRange(closed);
            }
            if (contours.Count == 0)
            {
                return null;
            }

            var outers = contours.Where(IsCounterClockwise).ToList();
            var holes = contours.Where(c => !IsCounterClockwise(c)).ToList();
            if (outers.Count == 0)
            {
                // Only holes: the whole domain is the outer boundary.
                outers.Add(untrimmed.aafx(tolerance, angularTolerance).ContourList[0]);
            }
            var pieces = new List<Surface>();
            foreach (ICurve outer in outers)
            {
                Polygon2D outline = Outline(outer);
                var loopsOfPiece = new List<ICurve> { outer };
                foreach (ICurve hole in holes)
                {
                    if (Contains(outline, hole.StartPoint))
                    {
                        loopsOfPiece.Add(hole);
                    }
                }
                var piece = (Surface)untrimmed.Clone();
                piece.InvalidateTessellation();
                piece.Trimming = new Region(loopsOfPiece.ToArray(), Plane.XY);
                pieces.Add(piece);
            }
            return pieces.ToArray();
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
            for (int k = 0; k < reparametrized.yyn.Length; k++)
            {
                reparametrized.yyn[k] -= domainU.Low;
            }
            for (int k = 0; k < reparametrized.knotsV.Length; k++)
            {
                reparametrized.knotsV[k] -= domainV.Low;
            }
            reparametrized.MapTrimming((x, y) => new Point2D(x - domainU.Low, y - domainV.Low), false);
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
                Point3D[] vertices = entity.Vertices ?? curve.GetPointsByChordalError(1e-3 * Math.Max(1e-9, curve.Length()));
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
