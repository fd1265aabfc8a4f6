using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;

namespace devDept.Geometry
{
    /// <summary>
    /// Helpers of the surface tessellation and trimming: tolerant comparisons of parameters,
    /// polygon tests, the planar mesher's entry point.
    /// </summary>
    public static partial class Utility
    {
        /// <summary>A small absolute tolerance for points of parameter space and of the model.</summary>
        internal const double SmallTolerance = 1e-6;

        internal const double Pi = Math.PI;

        /// <summary>True when the arrays have the same length and their items differ by at most tolerance.</summary>
        internal static bool AreArraysEqualElementWise(double[] first, double[] second, double tolerance)
        {
            if (first == null || second == null || first.Length != second.Length)
            {
                return false;
            }
            for (int i = 0; i < first.Length; i++)
            {
                if (Math.Abs(first[i] - second[i]) > tolerance)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>True when value lies within a millionth of range of target.</summary>
        internal static bool IsNearValue(double value, double target, double range)
        {
            return Math.Abs(value - target) <= Math.Abs(range) * 1e-6;
        }

        /// <summary>True when the two values differ by at most a hundred-millionth of range.</summary>
        internal static bool IsSameValue(double first, double second, double range)
        {
            return Math.Abs(first - second) <= Math.Abs(range) * 1e-8;
        }

        /// <summary>True when an angular domain covers a whole turn.</summary>
        internal static bool IsFullTurn(Interval domain)
        {
            return Math.Abs(Math.Abs(domain.Length) - 2 * Math.PI) <= 1e-9;
        }

        /// <summary>True when the closed curve runs clockwise seen from the plane's normal.</summary>
        internal static bool IsClockwise(ICurve curve, Plane plane)
        {
            Point3D[] points = curve.GetPointsByChordalError(1e-3 * Math.Max(1e-9, curve.Length()));
            return PolygonArea(points.Select(p => plane.Project(p)).ToList()) < 0;
        }

        /// <summary>The signed area of the polygon (positive counter-clockwise).</summary>
        internal static double PolygonArea(IList<Point2D> points)
        {
            double area = 0;
            for (int i = 0; i < points.Count; i++)
            {
                Point2D p = points[i];
                Point2D q = points[(i + 1) % points.Count];
                area += p.X * q.Y - q.X * p.Y;
            }
            return area / 2;
        }

        /// <summary>True when the polygon runs clockwise (negative area).</summary>
        internal static bool IsOrientedClockwise(IList<Point2D> points) => PolygonArea(points) < 0;

        /// <summary>True when two sides of the polygon that do not follow each other cross or touch.</summary>
        internal static bool PolygonHasCrossIntersections(IList<Point2D> points)
        {
            int count = points.Count;
            if (count > 1 && points[0].X == points[count - 1].X && points[0].Y == points[count - 1].Y)
            {
                count--;
            }
            for (int i = 0; i < count; i++)
            {
                var first = new Segment2D(points[i], points[(i + 1) % count]);
                for (int j = i + 2; j < count; j++)
                {
                    if (i == 0 && j == count - 1)
                    {
                        continue;
                    }
                    var second = new Segment2D(points[j], points[(j + 1) % count]);
                    if (Segment2D.IntersectionAndT(first, second, out _))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>The corners of the points' bounding rectangle.</summary>
        internal static void ComputeBoundingRect(IEnumerable<Point2D> points, out Point2D min, out Point2D max)
        {
            min = new Point2D(double.MaxValue, double.MaxValue);
            max = new Point2D(double.MinValue, double.MinValue);
            foreach (Point2D point in points)
            {
                min.X = Math.Min(min.X, point.X);
                min.Y = Math.Min(min.Y, point.Y);
                max.X = Math.Max(max.X, point.X);
                max.Y = Math.Max(max.Y, point.Y);
            }
        }

        /// <summary>A length under which vertices count as one: a millionth of their box's diagonal.</summary>
        internal static double ComputeMergeTolerance(IList<Point3D> vertices)
        {
            if (vertices.Count == 0)
            {
                return 0;
            }
            double minX = vertices.Min(p => p.X), minY = vertices.Min(p => p.Y), minZ = vertices.Min(p => p.Z);
            double maxX = vertices.Max(p => p.X), maxY = vertices.Max(p => p.Y), maxZ = vertices.Max(p => p.Z);
            return Math.Sqrt((maxX - minX) * (maxX - minX) + (maxY - minY) * (maxY - minY) + (maxZ - minZ) * (maxZ - minZ)) * 1e-6;
        }

        /// <summary>The largest gap between consecutive curves (and, when closed, between the last and the first).</summary>
        internal static double GetMaxGap(IList<ICurve> curves, bool closed)
        {
            double max = 0;
            for (int i = 0; i < curves.Count - 1; i++)
            {
                max = Math.Max(max, curves[i].EndPoint.DistanceTo(curves[i + 1].StartPoint));
            }
            if (closed && curves.Count > 0)
            {
                max = Math.Max(max, curves[curves.Count - 1].EndPoint.DistanceTo(curves[0].StartPoint));
            }
            return max;
        }

        /// <summary>
        /// The curves without those lying on a seam of the parameter domain (a trim curve whose
        /// ends sit on the same domain side in U or V, along it); those go to seamCurves.
        /// </summary>
        internal static ICurve[] RemoveSeamCurves(ICurve[] curves, List<ICurve> seamCurves)
        {
            var kept = new List<ICurve>();
            foreach (ICurve curve in curves)
            {
                if (curve is TrimCurve trim && trim.BoundaryEdge != null && trim.BoundaryEdge.IsSeamTrim(trim))
                {
                    seamCurves?.Add(curve);
                    continue;
                }
                kept.Add(curve);
            }
            return kept.ToArray();
        }

        /// <summary>A loop of mesher vertices on the points (a repeated last point left out), with the marker.</summary>
        internal static ContourLoop CreateContourLoop(IList<Point2D> points, int marker, IList<BoundaryVertex> vertices)
        {
            int count = points.Count;
            if (count > 1 && points[0].X == points[count - 1].X && points[0].Y == points[count - 1].Y)
            {
                count--;
            }
            var loop = new List<BoundaryVertex>(count);
            for (int i = 0; i < count; i++)
            {
                var vertex = new BoundaryVertex(points[i].X, points[i].Y);
                loop.Add(vertex);
                vertices?.Add(vertex);
            }
            return new ContourLoop(loop, marker, false);
        }

        /// <summary>
        /// The planar mesher: a constrained (conforming) Delaunay triangulation of the builder's
        /// vertices (and the extra ones) with its loops and segments kept as edges; triangles
        /// outside the outer loops, inside holes (loops marked as holes, or reached from a hole's
        /// seed point without crossing a segment) or outside the segments' outline are dropped. The
        /// vertices keep their order and numbers; points the triangulation adds to split segments
        /// come after them.
        /// </summary>
        internal static IDocumentContent TriangulatePlanar(PlanarMeshBuilder builder, MesherOptions options, IList<BoundaryVertex> extra)
        {
            return PlanarTriangulator.Triangulate(builder, extra);
        }
    }
}
