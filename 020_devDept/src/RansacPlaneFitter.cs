/*
 * Supplies the plane-specific hooks of a RansacSolver over a flat float array in which vertex i
 * occupies elements 3i to 3i+2. Sample and candidate lists hold vertex numbers: three of them give
 * a plane, each vertex gets a residual and an inlier test against a plane, and a chosen set is
 * refit with Utility.FitPlane.
 */
using System;
using System.Collections.Generic;
using System.Linq;

#pragma warning disable 1591

/// <summary>
/// Robust plane fitter working on an interleaved float array
/// (mesh vertices: every 3 floats = one vertex).
/// </summary>
internal sealed class RansacPlaneFitter : RansacSolver<devDept.Geometry.Plane, int>
{
    private readonly float[] vertices;

    public RansacPlaneFitter(float[] a, int b, double c, double d = 0d, double e = 0.99, int? f = null)
        : base(b, c, d, e, f)
    {
        // Rejects arrays whose length is not a multiple of three; the other arguments go to the
        // base constructor unchanged.
        if (a.Length % 3 != 0)
            throw new devDept.VelsadexException(StringTable.GetString(-1373582046));

        vertices = a;
    }

    // Minimum points to fit a plane = 3
    [System.Runtime.CompilerServices.SpecialName]
    protected override int MinSampleSize() => 3;

    // Fit plane from 3 vertices
    protected override devDept.Geometry.Plane FitModel(IReadOnlyList<int> a)
    {
        int idx0 = 3 * a[0];
        double x0 = vertices[idx0], y0 = vertices[idx0 + 1], z0 = vertices[idx0 + 2];
        int idx1 = 3 * a[1];
        double x1 = vertices[idx1], y1 = vertices[idx1 + 1], z1 = vertices[idx1 + 2];
        int idx2 = 3 * a[2];
        double x2 = vertices[idx2], y2 = vertices[idx2 + 1], z2 = vertices[idx2 + 2];

        var plane = new devDept.Geometry.Plane();
        // When CreateFromPoints reports failure, null is returned instead of a plane.
        if (!plane.CreateFromPoints(
                new devDept.Geometry.Point3D(x0, y0, z0),
                new devDept.Geometry.Point3D(x1, y1, z1),
                new devDept.Geometry.Point3D(x2, y2, z2)))
            return null;

        return plane;
    }

    // Perpendicular distance from vertex to plane
    protected override double ComputeResidual(devDept.Geometry.Plane a, int b)
    {
        int idx = 3 * b;
        float x = vertices[idx], y = vertices[idx + 1], z = vertices[idx + 2];
        return Math.Abs(a.DistanceTo(new devDept.Geometry.Point3D(x, y, z)));
    }

    // Collect inliers
    protected override int CollectInliers(
        devDept.Geometry.Plane a, IReadOnlyList<int> b, int[] c)
    {
        devDept.Geometry.Vector3D n = a.AxisZ;
        devDept.Geometry.Point3D origin = a.Origin;

        double nx = n.X, ny = n.Y, nz = n.Z;
        double ox = origin.X, oy = origin.Y, oz = origin.Z;

        int i2 = 0;
        for (int j = 0; j < b.Count; j++)
        {
            int idx = 3 * b[j];
            // Signed offset from the plane origin projected on AxisZ; its absolute value is
            // compared with InlierThreshold.
            double dot = (vertices[idx] - ox) * nx + (vertices[idx + 1] - oy) * ny + (vertices[idx + 2] - oz) * nz;
            if (Math.Abs(dot) <= this.InlierThreshold())
                c[i2++] = j;
        }
        return i2;
    }

    // Best fit on inlier set
    protected override devDept.Geometry.Plane Refine(IReadOnlyList<int> a)
    {
        // Selected vertices are packed into a new array in the order of a, so FitPlane sees only
        // them.
        float[] newVerts = new float[3 * a.Count];
        for (int i = 0; i < a.Count; i++)
        {
            int src = 3 * a[i];
            newVerts[3 * i]     = vertices[src];
            newVerts[3 * i + 1] = vertices[src + 1];
            newVerts[3 * i + 2] = vertices[src + 2];
        }
        return devDept.Geometry.Utility.FitPlane(newVerts);
    }
}
