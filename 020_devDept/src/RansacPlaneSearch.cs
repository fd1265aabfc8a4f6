/*
 * Searches a triangle mesh for planes. Each candidate plane is built from the three vertices of
 * one triangle. Inliers are triangles whose normal, read from the flat normals array, is close to
 * the plane's normal and whose vertices all lie near the plane. The remaining index list lets a
 * caller extract a plane, remove its triangles and search again among the rest.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using devDept.Geometry;

/// <summary>
/// Represents a triangle plane to be used in a RANSAC algorithm.
/// </summary>
internal sealed partial class RansacPlaneSearch : RansacSolver<Plane, int>
{
    private readonly Point3D[] points;
    private readonly IndexTriangle[] triangles;
    private readonly double[] normals;

    private List<int> remaining;
    private readonly double distanceTolerance;
    private readonly double normalTolerance;

    /// <summary>
    /// Normals are stored as three doubles per triangle, so triangle 2 reads entries 6, 7 and 8.
    /// </summary>
    private Vector3 GetNormal(int idx)
    {
        var baseIdx = 3 * idx;
        return new Vector3(normals[baseIdx], normals[baseIdx + 1], normals[baseIdx + 2]);
    }

    internal double[] GetNormals()
    {
        return normals;
    }

    protected override int MinSampleSize()
    {
        return 1;
    }

    protected override Plane FitModel(IReadOnlyList<int> samples)
    {
        var tri = triangles[samples[0]];

        var fitModel = new Plane();
        // A triangle whose three points give no plane yields a null model.
        if (!fitModel.CreateFromPoints(points[tri.V1], points[tri.V2], points[tri.V3]))
            return null;

        return fitModel;
    }

    protected override int CollectInliers(Plane model, IReadOnlyList<int> inputIndices, int[] outputIndices)
    {
        var normal = model.AxisZ;
        double nx, ny , nz;
        var origin = model.Origin;
        nx = normal.X;
        ny = normal.Y;
        nz = normal.Z;
        double ox = origin.X, oy = origin.Y, oz = origin.Z;

        var count = 0;
        for (var i = 0; i < inputIndices.Count; i++)
        {
            var triIdx = inputIndices[i];
            var idx = 3 * triIdx;

            // A dot product below normalTolerance rejects the triangle. When the tolerance is
            // positive, this also rejects triangles that face the opposite way.
            if (normals[idx] * nx + normals[idx + 1] * ny + normals[idx + 2] * nz < normalTolerance)
                continue;

            var tri = triangles[triIdx];

            var d1 = points[tri.V1];
            var d2 = points[tri.V2];
            var d3 = points[tri.V3];

            var ds1 = Math.Abs((d1.X - ox) * nx + (d1.Y - oy) * ny + (d1.Z - oz) * nz);
            var ds2 = Math.Abs((d2.X - ox) * nx + (d2.Y - oy) * ny + (d2.Z - oz) * nz);
            var ds3 = Math.Abs((d3.X - ox) * nx + (d3.Y - oy) * ny + (d3.Z - oz) * nz);

            // Written as a negated <= so that a NaN distance is rejected too.
            if (!(Math.Max(Math.Max(ds1, ds2), ds3) <= distanceTolerance))
                continue; // Not an inlier.

            // Stores the position within inputIndices, not the triangle index.
            outputIndices[count++] = i;
        }

        return count;
    }

    public int RemainingCount()
    {
        return remaining.Count;
    }

    /// <summary>
    /// Estimate returns positions in remaining. They are mapped back to triangle indices here so
    /// the result can go straight to RemoveInliers.
    /// </summary>
    public RansacResult<Plane> ExtractResult()
    {
        var result = Estimate(remaining);

        int[] inlierIndices = new int[result.InlierIndices.Length];
        for (int i = 0; i < inlierIndices.Length; i++)
        {
            inlierIndices[i] = remaining[result.InlierIndices[i]];
        }

        return new RansacResult<Plane>(result.Model, inlierIndices, result.Converged);
    }

    public void RemoveInliers(int[] toBeRemovedModels)
    {
        var inlierList = new HashSet<int>(toBeRemovedModels);
        remaining.RemoveAll(inlierList.Contains);
    }

    public void ResetRemaining()
    {
        remaining = Enumerable.Range(0, triangles.Length).ToList();
    }
}
