using System;
using System.Collections.Generic;
using devDept.Eyeshot;

namespace devDept.Geometry
{
    public static partial class Utility
    {
        /// <summary>True when the point is on the inner side of every plane of the frustum (planes facing in), within the tolerance.</summary>
        internal static bool IsInFrustum(PlaneEquation[] frustum, Point3D point, double tolerance)
        {
            foreach (PlaneEquation plane in frustum)
            {
                if (plane.ValueAt(point) < -tolerance)
                    return false;
            }
            return true;
        }

        /// <summary>True when some part of the segment lies in the frustum (the segment clipped by each plane in turn).</summary>
        internal static bool IsSegmentInsideOrCrossing(PlaneEquation[] frustum, Segment3D segment)
        {
            double t0 = 0, t1 = 1;
            foreach (PlaneEquation plane in frustum)
            {
                double d0 = plane.ValueAt(segment.P0);
                double d1 = plane.ValueAt(segment.P1);
                if (d0 < 0 && d1 < 0)
                    return false;
                if (d0 < 0)
                    t0 = Math.Max(t0, d0 / (d0 - d1));
                else if (d1 < 0)
                    t1 = Math.Min(t1, d0 / (d0 - d1));
                if (t0 > t1)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// True when a triangle lies in the frustum or crosses it: one of its sides is in it, or one
        /// of the frustum's edges goes through it (a pick inside a large triangle).
        /// </summary>
        internal static bool InsideOrCrossingFrustum(FrustumParams data, IList<Point3D> vertices, IList<IndexTriangle> triangles)
        {
            Transformation transformation = data.Transformation;
            foreach (IndexTriangle triangle in triangles)
            {
                Point3D a = vertices[triangle.V1], b = vertices[triangle.V2], c = vertices[triangle.V3];
                if (transformation != null)
                {
                    a = transformation * a;
                    b = transformation * b;
                    c = transformation * c;
                }
                if (IsSegmentInsideOrCrossing(data.Frustum, new Segment3D(a, b)) || IsSegmentInsideOrCrossing(data.Frustum, new Segment3D(b, c)) ||
                    IsSegmentInsideOrCrossing(data.Frustum, new Segment3D(c, a)) || SegmentsThroughTriangle(data.FrustumSegments, a, b, c))
                    return true;
            }
            return false;
        }

        /// <summary>True when one of the segments goes through the triangle.</summary>
        internal static bool SegmentsThroughTriangle(IList<Segment3D> segments, Point3D a, Point3D b, Point3D c)
        {
            if (segments == null)
                return false;
            foreach (Segment3D segment in segments)
            {
                if (SegmentThroughTriangle(segment.P0, segment.P1, a, b, c))
                    return true;
            }
            return false;
        }

        /// <summary>The segment-triangle test of Möller and Trumbore, the parameter kept within the segment.</summary>
        private static bool SegmentThroughTriangle(Point3D p0, Point3D p1, Point3D a, Point3D b, Point3D c)
        {
            double dx = p1.X - p0.X, dy = p1.Y - p0.Y, dz = p1.Z - p0.Z;
            double e1x = b.X - a.X, e1y = b.Y - a.Y, e1z = b.Z - a.Z;
            double e2x = c.X - a.X, e2y = c.Y - a.Y, e2z = c.Z - a.Z;
            double px = dy * e2z - dz * e2y, py = dz * e2x - dx * e2z, pz = dx * e2y - dy * e2x;
            double det = e1x * px + e1y * py + e1z * pz;
            if (Math.Abs(det) < 1e-15)
                return false;
            double tx = p0.X - a.X, ty = p0.Y - a.Y, tz = p0.Z - a.Z;
            double u = (tx * px + ty * py + tz * pz) / det;
            if (u < 0 || u > 1)
                return false;
            double qx = ty * e1z - tz * e1y, qy = tz * e1x - tx * e1z, qz = tx * e1y - ty * e1x;
            double v = (dx * qx + dy * qy + dz * qz) / det;
            if (v < 0 || u + v > 1)
                return false;
            double t = (e2x * qx + e2y * qy + e2z * qz) / det;
            return t >= 0 && t <= 1;
        }

        /// <summary>The point on the screen (pixels) through the projection and the viewport of the pick.</summary>
        internal static Point2D ProjectToScreen(ScreenPolygonParams data, Point3D point)
        {
            double[] m = data.ProjectionModelView;
            double x = m[0] * point.X + m[4] * point.Y + m[8] * point.Z + m[12];
            double y = m[1] * point.X + m[5] * point.Y + m[9] * point.Z + m[13];
            double w = m[3] * point.X + m[7] * point.Y + m[11] * point.Z + m[15];
            if (w != 0)
            {
                x /= w;
                y /= w;
            }
            int[] viewport = data.Viewport;
            return new Point2D(viewport[0] + (x + 1) / 2 * viewport[2], viewport[1] + (y + 1) / 2 * viewport[3]);
        }

        /// <summary>True when the segment, on the screen, lies in the polygon or crosses one of its sides.</summary>
        internal static bool ThroughLineScreenPolygon(Point3D p0, Point3D p1, ScreenPolygonParams data)
        {
            Point2D s0 = ProjectToScreen(data, p0), s1 = ProjectToScreen(data, p1);
            if (PointInPolygon(s0, data.ScreenPolygon) || PointInPolygon(s1, data.ScreenPolygon))
                return true;
            Segment2D segment = new Segment2D(s0, s1);
            foreach (Segment2D side in data.ScreenLines)
            {
                if (Segment2D.IntersectionAndT(segment, side, out _))
                    return true;
            }
            return false;
        }

        /// <summary>True when a triangle, on the screen, lies in the polygon or crosses it.</summary>
        internal static bool InsideOrCrossingScreenPolygon(IList<Point3D> vertices, IList<IndexTriangle> triangles, ScreenPolygonParams data)
        {
            Transformation transformation = data.Transformation;
            foreach (IndexTriangle triangle in triangles)
            {
                Point3D a = vertices[triangle.V1], b = vertices[triangle.V2], c = vertices[triangle.V3];
                if (transformation != null)
                {
                    a = transformation * a;
                    b = transformation * b;
                    c = transformation * c;
                }
                if (ThroughLineScreenPolygon(a, b, data) || ThroughLineScreenPolygon(b, c, data) || ThroughLineScreenPolygon(c, a, data) ||
                    PointInPolygon(data.ScreenPolygon[0], new[] { ProjectToScreen(data, a), ProjectToScreen(data, b), ProjectToScreen(data, c) }))
                    return true;
            }
            return false;
        }
    }
}
