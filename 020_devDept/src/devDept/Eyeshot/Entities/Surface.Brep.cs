using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Surface
    {
        #region Boxes and sizes

        /// <summary>The light NURBS copy whose control box bounds the intersections (made by <see cref="MakeBoundingCopy"/>).</summary>
        internal ItemRef boundingCopy;

        /// <summary>Makes <see cref="boundingCopy"/>, the light NURBS copy of the surface.</summary>
        internal void MakeBoundingCopy()
        {
            boundingCopy = ToNurbsPatch();
        }

        /// <summary>The light NURBS copy whose control box (localMin, localMax) the solid's box gathers.</summary>
        internal ItemRef boundingBoxData;

        /// <summary>Makes <see cref="boundingBoxData"/> anew, with its control box.</summary>
        internal void RebuildBoundingBoxes()
        {
            boundingBoxData = ToNurbsPatch();
            boundingBoxData.ControlBoundingBox(out boundingBoxData.localMin, out boundingBoxData.localMax);
        }

        /// <summary>
        /// The size in parameter space of the surface's trimming: the box of its trim curves'
        /// points, or the whole domain when the surface is untrimmed.
        /// </summary>
        internal static Size2D TrimmingSize(Surface surface)
        {
            List<Polygon2D> polygons = surface.TrimmingPolygons(0);
            if (polygons.Count == 0)
            {
                return surface.DomainSize();
            }
            double minX = double.MaxValue, minY = double.MaxValue, maxX = double.MinValue, maxY = double.MinValue;
            foreach (Point2D point in polygons.SelectMany(p => p.Points))
            {
                minX = Math.Min(minX, point.X);
                minY = Math.Min(minY, point.Y);
                maxX = Math.Max(maxX, point.X);
                maxY = Math.Max(maxY, point.Y);
            }
            return new Size2D(maxX - minX, maxY - minY);
        }

        /// <summary>The size of the control points' box (it holds the surface).</summary>
        internal Size3D GetBox()
        {
            ControlBoundingBox(out Point3D min, out Point3D max);
            return new Size3D(min, max);
        }

        /// <summary>The size of the surface's own box.</summary>
        internal Size3D ComputeBoundingBox()
        {
            GetTightBBox(out Point3D min, out Point3D max);
            return new Size3D(min, max);
        }

        #endregion

        #region Points on the surface

        /// <summary>
        /// A rectangle of the plane that covers the box (its corners projected on the plane, with
        /// a tenth of the box's diagonal as margin): the cutter made of a plane.
        /// </summary>
        internal static PlanarSurface CreatePlaneCutter(Plane plane, Point3D boxMin, Point3D boxMax)
        {
            double minX = double.MaxValue, minY = double.MaxValue, maxX = double.MinValue, maxY = double.MinValue;
            for (int corner = 0; corner < 8; corner++)
            {
                var point = new Point3D((corner & 1) == 0 ? boxMin.X : boxMax.X, (corner & 2) == 0 ? boxMin.Y : boxMax.Y, (corner & 4) == 0 ? boxMin.Z : boxMax.Z);
                Point2D local = plane.Project(point);
                minX = Math.Min(minX, local.X);
                minY = Math.Min(minY, local.Y);
                maxX = Math.Max(maxX, local.X);
                maxY = Math.Max(maxY, local.Y);
            }
            double margin = Math.Max(boxMin.DistanceTo(boxMax) * 0.1, 1e-6);
            return new PlanarSurface(plane, new Interval(minX - margin, maxX + margin), new Interval(minY - margin, maxY + margin));
        }

        /// <summary>
        /// True when the point lies on the surface within tolerance and, for a trimmed surface,
        /// inside its trimming (an even number of loops around it is outside).
        /// </summary>
        public bool IsPointOnSurface(Point3D point, double tolerance)
        {
            if (!PointInversion(point, tolerance, out Point2D uv) || PointAt(uv).DistanceTo(point) > tolerance)
            {
                return false;
            }
            List<Polygon2D> polygons = TrimmingPolygons(0);
            if (polygons.Count == 0)
            {
                return true;
            }
            int around = polygons.Count(polygon => Contains(polygon, uv));
            if (around % 2 == 1)
            {
                return true;
            }
            // A point on a trim curve is on the surface too.
            double parameterTolerance = 1e-6 * Math.Max(DomainU.Length, DomainV.Length);
            foreach (Polygon2D polygon in polygons)
            {
                IList<Point2D> points = polygon.Points;
                for (int i = 1; i < points.Count; i++)
                {
                    if (Point2D.Distance(new Segment2D(points[i - 1], points[i]).PointAt(new Segment2D(points[i - 1], points[i]).ClosestPointTo(uv)), uv) <= parameterTolerance)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>The parameters of the surface point nearest to the point; false when it is farther than maxDistance.</summary>
        public bool Project(Point3D point, double maxDistance, out Point2D uv)
        {
            bool near = Project(point, maxDistance, false, out double u, out double v);
            uv = new Point2D(u, v);
            return near;
        }

        /// <summary>The parameters of the surface point nearest to the point.</summary>
        public void Project(Point3D point, out Point2D uv)
        {
            ClosestPointTo(point, out double u, out double v);
            uv = new Point2D(u, v);
        }

        /// <summary>The parameters of the surface point nearest to the point.</summary>
        public void Project(Point3D point, out double u, out double v)
        {
            ClosestPointTo(point, out u, out v);
        }

        /// <summary>
        /// The surface point nearest to the point, and the point's distance from the surface
        /// along the normal there (positive on the normal's side).
        /// </summary>
        public double ClosestPointTo(Point3D point, out Point3D closest)
        {
            closest = ClosestPointTo(point, out double u, out double v);
            return Vector3D.Dot(new Vector3D(closest, point), NormalAt(u, v));
        }

        /// <summary>Texture mapping of the surface: offsets, scales and rotation (radians) of its UV coordinates.</summary>
        public double TextureOffsetU { get; set; }

        public double TextureOffsetV { get; set; }

        public double TextureScaleU { get; set; } = 1;

        public double TextureScaleV { get; set; } = 1;

        public double TextureRotationAngle { get; set; }

        #endregion

        #region Moves and extensions

        /// <summary>
        /// Moves the surface by the vector (its trimming, in parameter space, stays), its trims' 3D edges with it:
        /// the edge walk intersects them with the other solid's moved surfaces. A clone's trims share their edges
        /// with the original's, so each is moved as a copy.
        /// </summary>
        internal static void TranslateSurface(Surface surface, Vector3D offset)
        {
            surface.TransformBy(new Translation(offset));
            foreach (ICurve contour in surface.Trimming?.ContourList ?? new List<ICurve>())
                foreach (ICurve curve in contour.GetIndividualCurves())
                    if (curve is TrimCurve trim && trim.Edge != null)
                    {
                        trim.Edge = (ICurve)((Entity)trim.Edge).Clone();
                        ((Entity)trim.Edge).TransformBy(new Translation(offset));
                    }
        }

        /// <summary>
        /// Extends the surface in U to the parameter (below or above its domain), continuing the
        /// end spans; false when the parameter lies inside the domain. A surface trimmed round its
        /// whole domain is trimmed round the new one (new trim curves, in the same order).
        /// </summary>
        public bool ExtendAtU(double u)
        {
            if (DomainU.Includes(u) || closedU)
            {
                return false;
            }
            bool natural = IsTrimmedNaturally();
            int countV = CountV();
            double[] knots = null;
            Point4D[][] rows = new Point4D[countV][];
            for (int v = 0; v < countV; v++)
            {
                double[] rowKnots = (double[])_knots.Clone();
                Point4D[] row = Enumerable.Range(0, CountU()).Select(i => (Point4D)controlPoints[i, v].Clone()).ToArray();
                BSplineTools.Extend(_degree, ref rowKnots, ref row, u);
                rows[v] = row;
                knots = rowKnots;
            }
            var net = new Point4D[rows[0].Length, countV];
            for (int v = 0; v < countV; v++)
            {
                for (int i = 0; i < rows[v].Length; i++)
                {
                    net[i, v] = rows[v][i];
                }
            }
            controlPoints = net;
            _knots = knots;
            UpdateStructure();
            if (natural)
                Trimming = CreateTrimming(TrimmingMode.Natural);
            InvalidateTessellation();
            return true;
        }

        /// <summary>Extends the surface in V to the parameter, as <see cref="ExtendAtU"/> in U.</summary>
        public bool ExtendAtV(double v)
        {
            if (DomainV.Includes(v) || closedV)
            {
                return false;
            }
            bool natural = IsTrimmedNaturally();
            int countU = CountU();
            double[] knots = null;
            Point4D[][] columns = new Point4D[countU][];
            for (int u = 0; u < countU; u++)
            {
                double[] columnKnots = (double[])knotsV.Clone();
                Point4D[] column = Enumerable.Range(0, CountV()).Select(j => (Point4D)controlPoints[u, j].Clone()).ToArray();
                BSplineTools.Extend(degreeV, ref columnKnots, ref column, v);
                columns[u] = column;
                knots = columnKnots;
            }
            var net = new Point4D[countU, columns[0].Length];
            for (int u = 0; u < countU; u++)
            {
                for (int j = 0; j < columns[u].Length; j++)
                {
                    net[u, j] = columns[u][j];
                }
            }
            controlPoints = net;
            knotsV = knots;
            UpdateStructure();
            if (natural)
                Trimming = CreateTrimming(TrimmingMode.Natural);
            InvalidateTessellation();
            return true;
        }

        /// <summary>True when the trimming is one loop round the whole domain (the natural trimming), its four sides in order.</summary>
        private bool IsTrimmedNaturally()
        {
            if (Trimming == null || Trimming.ContourList.Count != 1)
                return false;
            ICurve[] sides = Trimming.ContourList[0].GetIndividualCurves();
            Interval u = DomainU, v = DomainV;
            double tolerance = 1e-9 * Math.Max(u.Length, v.Length);
            Point2D[] corners = { new Point2D(u.Low, v.Low), new Point2D(u.High, v.Low), new Point2D(u.High, v.High), new Point2D(u.Low, v.High) };
            return sides.Length == 4 && Enumerable.Range(0, 4).All(k => Point2D.Distance(new Point2D(sides[k].StartPoint.X, sides[k].StartPoint.Y), corners[k]) <= tolerance);
        }

        /// <summary>
        /// Gives the target (a copy of the surface a piece was cut from) the piece's trimming,
        /// mapped from the reparametrized domain (from the origin, lengthU by lengthV) back onto
        /// the target's own domain. A side collapsed to a point (degenerate, at
        /// degeneratedIsoCurve) needs nothing of its own: the trims along it map with the others.
        /// </summary>
        internal static void CoonsPatch(Surface target, double lengthU, double lengthV, int degeneratedIsoCurve, Surface piece, bool degenerate)
        {
            Interval u = target.DomainU;
            Interval v = target.DomainV;
            double scaleU = lengthU > 0 ? u.Length / lengthU : 1;
            double scaleV = lengthV > 0 ? v.Length / lengthV : 1;
            target.Trimming = piece.Trimming == null ? null : (Region)piece.Trimming.Clone();
            target.MapTrimming((x, y) => new Point2D(u.Low + x * scaleU, v.Low + y * scaleV), false);
            target.InvalidateTessellation();
        }

        /// <summary>The plain NURBS surface of this one (a specialised surface loses its kind).</summary>
        public Surface GetGeneric()
        {
            var points = new Point4D[CountU(), CountV()];
            for (int i = 0; i < points.GetLength(0); i++)
            {
                for (int j = 0; j < points.GetLength(1); j++)
                {
                    points[i, j] = (Point4D)controlPoints[i, j].Clone();
                }
            }
            return new Surface(_degree, (double[])_knots.Clone(), degreeV, (double[])knotsV.Clone(), points);
        }

        #endregion

        #region Curves on the surface

        /// <summary>
        /// The model-space curve of a parameter-space curve on the surface: the surface points at
        /// samples of the curve, interpolated by a cubic curve, sampled densely enough for the
        /// tolerance (the chord of each sample step is checked on the lifted points).
        /// </summary>
        public ICurve LiftCurve(ICurve uvCurve, double tolerance)
        {
            int count = Math.Max(8, 4 * (CountU() + CountV()));
            List<Point3D> points = LiftSamples(uvCurve, count);
            while (count < 4096 && !WithinChord(uvCurve, points, tolerance))
            {
                count *= 2;
                points = LiftSamples(uvCurve, count);
            }
            int degree = Math.Min(3, points.Count - 1);
            BSplineTools.InterpolatePoints(points, degree, out double[] knots, out Point4D[] controls);
            return new Curve(degree, BSplineTools.Reparametrize(knots, uvCurve.Domain.Low, uvCurve.Domain.High), controls, false);
        }

        private List<Point3D> LiftSamples(ICurve uvCurve, int count)
        {
            var points = new List<Point3D>(count + 1);
            Interval domain = uvCurve.Domain;
            for (int k = 0; k <= count; k++)
            {
                Point3D uv = uvCurve.PointAt(domain.Low + domain.Length * k / count);
                points.Add(PointAt(uv.X, uv.Y));
            }
            return points;
        }

        /// <summary>True when the surface point between each two samples lies within tolerance of their chord.</summary>
        private bool WithinChord(ICurve uvCurve, List<Point3D> points, double tolerance)
        {
            Interval domain = uvCurve.Domain;
            int count = points.Count - 1;
            for (int k = 0; k < count; k++)
            {
                Point3D uv = uvCurve.PointAt(domain.Low + domain.Length * (k + 0.5) / count);
                Point3D middle = PointAt(uv.X, uv.Y);
                Point3D chordMiddle = new Point3D((points[k].X + points[k + 1].X) / 2, (points[k].Y + points[k + 1].Y) / 2, (points[k].Z + points[k + 1].Z) / 2);
                if (middle.DistanceTo(chordMiddle) > tolerance)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The parameter-space curve of a model-space curve lying on the surface (each sample of
        /// the curve inverted on the surface, the parameters interpolated); false when a sample
        /// is off the surface.
        /// </summary>
        public bool DropCurve(ICurve curve, out Curve uvCurve)
        {
            uvCurve = null;
            double tolerance = Math.Max(curve.Length() * 1e-4, 1e-9);
            int count = Math.Max(8, 4 * (CountU() + CountV()));
            var parameters = new List<Point3D>(count + 1);
            Interval domain = curve.Domain;
            for (int k = 0; k <= count; k++)
            {
                Point3D point = curve.PointAt(domain.Low + domain.Length * k / count);
                if (!PointInversion(point, tolerance, out Point2D uv))
                {
                    return false;
                }
                parameters.Add(new Point3D(uv.X, uv.Y, 0));
            }
            // On a closed surface the parameters go on across the seam instead of jumping back.
            for (int k = 1; k < parameters.Count; k++)
            {
                if (closedU && PeriodU > 0)
                {
                    parameters[k].X += Math.Round((parameters[k - 1].X - parameters[k].X) / PeriodU) * PeriodU;
                }
                if (closedV && PeriodV > 0)
                {
                    parameters[k].Y += Math.Round((parameters[k - 1].Y - parameters[k].Y) / PeriodV) * PeriodV;
                }
            }
            BSplineTools.InterpolatePoints(parameters, 3, out double[] knots, out Point4D[] controls);
            uvCurve = new Curve(3, BSplineTools.Reparametrize(knots, domain.Low, domain.High), controls, false);
            return true;
        }

        /// <summary>
        /// The model-space edges of the surface: the edges of its trim curves (lifted from
        /// parameter space where a trim has none) or, untrimmed, its four boundary isocurves
        /// less those that collapse to a pole.
        /// </summary>
        internal ICurve[] ExtractEdges()
        {
            var edges = new List<ICurve>();
            if (Trimming != null && Trimming.ContourList.Count > 0)
            {
                foreach (ICurve contour in Trimming.ContourList)
                {
                    foreach (ICurve curve in contour.GetIndividualCurves())
                    {
                        ICurve edge = curve is TrimCurve trim && trim.Edge != null ? trim.Edge : LiftCurve(curve, ControlTolerance() * 1e3);
                        edges.Add(edge);
                    }
                }
                return edges.ToArray();
            }
            Interval u = DomainU;
            Interval v = DomainV;
            if (bottomEdge == null) edges.Add(IsocurveU(v.Low));
            if (rightEdge == null) edges.Add(IsocurveV(u.High));
            if (topEdge == null) edges.Add(IsocurveU(v.High));
            if (leftEdge == null) edges.Add(IsocurveV(u.Low));
            return edges.ToArray();
        }

        /// <summary>
        /// The trim curve of the surface that runs along the edge. A seam edge is run along
        /// twice; side 0 gives the first of its trims, side 1 the second (the first when there
        /// is one only). False when no trim runs along the edge.
        /// </summary>
        internal static bool FindTrimCurve(int edgeIndex, Surface surface, int side, out TrimCurve trimCurve)
        {
            trimCurve = null;
            if (surface?.Trimming == null)
            {
                return false;
            }
            var found = new List<TrimCurve>();
            foreach (ICurve contour in surface.Trimming.ContourList)
            {
                foreach (ICurve curve in contour.GetIndividualCurves())
                {
                    if (curve is TrimCurve trim && trim.EdgeIndex == edgeIndex)
                    {
                        found.Add(trim);
                    }
                }
            }
            if (found.Count == 0)
            {
                return false;
            }
            trimCurve = found[Math.Min(side, found.Count - 1)];
            return true;
        }

        #endregion
    }
}
