/*
 * Answers the viewport's selection tests for the flat-array mesh by rebuilding its points and
 * index triangles on every call and passing them to the shared picking helpers. Nothing is cached,
 * so each test reflects the arrays as they stand at call time.
 */
using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class FastMesh
    {
        /// <summary>The points and triangles of the arrays, for the picks.</summary>
        private void GetPicked(out Point3D[] points, out IndexTriangle[] triangles)
        {
            // Integer division drops a trailing incomplete triple: 10 floats give 3 points.
            points = new Point3D[PointArray.Length / 3];
            for (int i = 0; i < points.Length; i++)
                points[i] = new Point3D(PointArray[3 * i], PointArray[3 * i + 1], PointArray[3 * i + 2]);
            // Without an index array this yields 0, 1, 2…, so every three consecutive points form
            // a triangle.
            int[] indices = GetTriangles();
            triangles = new IndexTriangle[indices.Length / 3];
            for (int i = 0; i < triangles.Length; i++)
                triangles[i] = new IndexTriangle(indices[3 * i], indices[3 * i + 1], indices[3 * i + 2]);
        }

        protected internal override bool InsideOrCrossingFrustum(FrustumParams data)
        {
            GetPicked(out Point3D[] points, out IndexTriangle[] triangles);
            return Utility.InsideOrCrossingFrustum(data, points, triangles);
        }

        protected internal override bool AllVerticesInFrustum(FrustumParams data)
        {
            // Only the vertices matter here; the triangles are discarded.
            GetPicked(out Point3D[] points, out _);
            foreach (Point3D p in points)
            {
                // The entity's transformation, when set, moves each point before the test; the
                // first point outside ends the loop.
                if (!Utility.IsInFrustum(data.Frustum, data.Transformation != null ? data.Transformation * p : p, 0))
                    return false;
            }
            // A mesh with no points passes.
            return true;
        }

        protected internal override bool InsideOrCrossingScreenPolygon(ScreenPolygonParams data)
        {
            GetPicked(out Point3D[] points, out IndexTriangle[] triangles);
            return Utility.InsideOrCrossingScreenPolygon(points, triangles, data);
        }

        protected internal override bool AllVerticesInScreenPolygon(ScreenPolygonParams data)
        {
            GetPicked(out Point3D[] points, out _);
            foreach (Point3D p in points)
            {
                // Each point is projected to screen coordinates before the polygon containment
                // test.
                if (!Utility.PointInPolygon(Utility.ProjectToScreen(data, data.Transformation != null ? data.Transformation * p : p), data.ScreenPolygon))
                    return false;
            }
            return true;
        }

        protected internal override bool ThroughTriangle(FrustumParams data)
        {
            GetPicked(out Point3D[] points, out IndexTriangle[] triangles);
            return ThroughTriangle(data, points, triangles);
        }

        protected internal override bool ThroughTriangleScreenPolygon(ScreenPolygonParams data)
        {
            GetPicked(out Point3D[] points, out IndexTriangle[] triangles);
            return ThroughTriangleScreenPolygon(points, triangles, data);
        }
    }
}
