/*
 * Fits a 3D line to a point set by random sampling: two distinct points define a candidate line,
 * each point's perpendicular distance to that line is its residual, and points within the inlier
 * threshold are collected. The RansacSolver base drives the sampling with the iteration limit,
 * threshold, inlier ratio, confidence and optional seed passed to the constructor. Refine fits a
 * least-squares line through a given point set.
 */
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using System;
using System.Collections.Generic;
using System.Linq;

internal sealed class LineFitter : RansacSolver<Line, Point3D> {
    /// <summary>
    /// The double machine epsilon, 2^-52. Two samples closer than this, or a fitted direction
    /// shorter than this, count as degenerate.
    /// </summary>
    private const double MachineEpsilon = 2.220446049250313e-16;

    public LineFitter(int maxIterations, double inlierThreshold, double minInlierRatio = 0.0, double confidence = 0.99, int? seed = default) : base(maxIterations, inlierThreshold, minInlierRatio, confidence, seed) {
    }

    [System.Runtime.CompilerServices.SpecialName]
    protected override int MinSampleSize() {
        return 2;
    }

    protected override Line FitModel(IReadOnlyList<Point3D> points) {
        // Two samples this close give no direction, so null is returned instead of a zero-length
        // line.
        if (points[0].DistanceTo(points[1]) < MachineEpsilon)
            return null;
        return new Line(points[0], points[1]);
    }

    /// <summary>
    /// Perpendicular distance to the infinite line: the cross product of the point offset and the
    /// line direction has magnitude |p||d|sin, so dividing by |d| leaves the distance. Example: for
    /// the line (0,0,0)-(2,0,0) and the point (1,3,0) the cross product is (0,0,-6), and 6/2 = 3.
    /// </summary>
    protected override double ComputeResidual(Line line, Point3D point) {
        var start = line.StartPoint;
        var end = line.EndPoint;
        var dx = end.X - start.X;
        var dy = end.Y - start.Y;
        var dz = end.Z - start.Z;
        var px = point.X - start.X;
        var py = point.Y - start.Y;
        var pz = point.Z - start.Z;
        var cx = py * dz - pz * dy;
        var cy = pz * dx - px * dz;
        var cz = px * dy - py * dx;
        return Math.Sqrt(cx * cx + cy * cy + cz * cz) / Math.Sqrt(dx * dx + dy * dy + dz * dz);
    }

    /// <summary>
    /// Uses the same distance as ComputeResidual, with the line terms and length computed once.
    /// Matching indices are written in order from the start of inliers, which must hold
    /// points.Count entries, and the number written is returned. A distance equal to the threshold
    /// counts as an inlier.
    /// </summary>
    protected override int CollectInliers(Line line, IReadOnlyList<Point3D> points, int[] inliers) {
        var start = line.StartPoint;
        var end = line.EndPoint;
        var sx = start.X;
        var sy = start.Y;
        var sz = start.Z;
        double px, py, pz, cy, cz;
        double dx = end.X - sx, dy = end.Y - sy, dz = end.Z - sz;
        var length = Math.Sqrt(dx * dx + dy * dy + dz * dz);
        int count = 0;
        for (int index = 0; index < points.Count; index++) {
            var point = points[index];
            px = point.X - sx;
            py = point.Y - sy;
            pz = point.Z - sz;
            var cx = py * dz - pz * dy;
            cy = pz * dx - px * dz;
            cz = px * dy - py * dx;
            if (Math.Sqrt(cx * cx + cy * cy + cz * cz) / length <= InlierThreshold())
                inliers[count++] = index;
        }
        return count;
    }

    protected override Line Refine(IReadOnlyList<Point3D> points) {
        // Utility.FitLine takes an IList, so a read-only list that is not one is copied first.
        Utility.FitLine(points as IList<Point3D> ?? points.ToList(), out var origin, out var direction);
        if (direction.Length < MachineEpsilon)
            return null;
        // The line runs from the fitted origin to one direction vector beyond it, so its length is
        // the length of direction.
        return new Line(origin, origin + direction);
    }
}
