using System;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

internal sealed partial class RansacPlaneSearch
{
    /// <summary>
    /// The search over a mesh's triangles: each triangle's unit normal is kept, a triangle joins a
    /// plane when its normal lies within <paramref name="angleTolerance"/> (radians) of the plane's
    /// and its three vertices within <paramref name="distanceTolerance"/>; all triangles start
    /// remaining.
    /// </summary>
    public RansacPlaneSearch(Mesh mesh, int maxIterations, double angleTolerance, double distanceTolerance, double minInlierRatio, double confidence, int? seed)
        : base(maxIterations, distanceTolerance, minInlierRatio, confidence, seed)
    {
        points = mesh.Vertices;
        triangles = mesh.Triangles;
        this.distanceTolerance = distanceTolerance;
        normalTolerance = Math.Cos(angleTolerance);
        normals = new double[3 * triangles.Length];
        for (int t = 0; t < triangles.Length; t++)
        {
            Point3D p1 = points[triangles[t].V1], p2 = points[triangles[t].V2], p3 = points[triangles[t].V3];
            Vector3D normal = Vector3D.Cross(new Vector3D(p1, p2), new Vector3D(p1, p3));
            normal.Normalize();
            normals[3 * t] = normal.X;
            normals[3 * t + 1] = normal.Y;
            normals[3 * t + 2] = normal.Z;
        }
        ResetRemaining();
    }

    /// <summary>The farthest of the triangle's three vertices from the plane, as CollectInliers measures it.</summary>
    protected override double ComputeResidual(Plane model, int triangle)
    {
        IndexTriangle tri = triangles[triangle];
        return new[] { points[tri.V1], points[tri.V2], points[tri.V3] }.Max(p => Math.Abs(model.DistanceTo(p)));
    }
}
