/*
 * Fits a 3D line to a flat x, y, z float array through the RansacSolver overrides. FitModel builds
 * a line through two sampled points, ComputeResidual and CollectInliers score points by
 * perpendicular distance, and Refine refits through all inliers with Utility.FitLine.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

internal sealed class PointLineFitter : RansacSolver<devDept.Eyeshot.Entities.Line, int>
{
	private readonly float[] points;

	public PointLineFitter(float[] points, int iterations, double threshold, double minInlierRatio = 0.0, double confidence = 0.99, int? seed = null) : base(iterations, threshold, minInlierRatio, confidence, seed)
	{
		// Point i occupies entries 3i to 3i + 2, so the length must be a multiple of 3.
		if (points.Length % 3 != 0)
			throw new devDept.EyeshotException(StringTable.GetString(-1373582046));
		this.points = points;
	}

	[global::System.Runtime.CompilerServices.SpecialName]
	protected override int MinSampleSize()
	{
		return 2;
	}

	protected override devDept.Eyeshot.Entities.Line FitModel(IReadOnlyList<int> sample)
	{
		int first = 3 * sample[0];
		double x1 = points[first];
		double y1 = points[first + 1];
		double z1 = points[first + 2];
		int second = 3 * sample[1];
		double x2 = points[second];
		double y2 = points[second + 1];
		double z2 = points[second + 2];
		var line = new devDept.Eyeshot.Entities.Line(x1, y1, z1, x2, y2, z2);
		// Coincident samples give no direction, so endpoints closer than double machine epsilon
		// reject the sample with null.
		if (line.StartPoint.DistanceTo(line.EndPoint) < 2.220446049250313e-16)
			return null;
		return line;
	}

	protected override double ComputeResidual(devDept.Eyeshot.Entities.Line line, int pointIndex) {
		devDept.Geometry.Point3D start = line.StartPoint;
		devDept.Geometry.Point3D end = line.EndPoint;
		double dx = end.X - start.X;
		double dy = end.Y - start.Y;
		double dz = end.Z - start.Z;
		int offset = 3 * pointIndex;
		double px = points[offset] - start.X;
		double py = points[offset + 1] - start.Y;
		double pz = points[offset + 2] - start.Z;
		double cx = py * dz - pz * dy;
		double cy = pz * dx - px * dz;
		double cz = px * dy - py * dx;
		// The distance to the infinite line is |p x d| / |d|, with p taken from the start point
		// and d the line direction. For example, start (0,0,0), end (1,0,0) and point (0,2,0) give
		// cross (0,0,-2) and distance 2.
		return Math.Sqrt(cx * cx + cy * cy + cz * cz) / Math.Sqrt(dx * dx + dy * dy + dz * dz);
	}

	protected override int CollectInliers(devDept.Eyeshot.Entities.Line line, IReadOnlyList<int> candidates, int[] inliers) {
		devDept.Geometry.Point3D start = line.StartPoint;
		double sx = start.X;
		double sy = start.Y;
		double sz = start.Z;
		devDept.Geometry.Point3D end = line.EndPoint;
		double dx = end.X - sx;
		double dy = end.Y - sy;
		double dz = end.Z - sz;
		double length = Math.Sqrt(dx * dx + dy * dy + dz * dz);
		int count = 0;
		for (var index = 0; index < candidates.Count; index = index + 1) {
			int offset = 3 * candidates[index];
			double px = points[offset] - sx;
			double py = points[offset + 1] - sy;
			double pz = points[offset + 2] - sz;
			double cx = py * dz - pz * dy;
			double cy = pz * dx - px * dz;
			double cz = px * dy - py * dx;
			// This is the same distance as ComputeResidual, with |d| computed once. The stored
			// value is the position within candidates rather than the point index, so inliers
			// needs room for candidates.Count entries.
			if (Math.Sqrt(cx * cx + cy * cy + cz * cz) / length <= base.InlierThreshold())
				inliers[count++] = index;
		}
		return count;
	}

	protected override devDept.Eyeshot.Entities.Line Refine(IReadOnlyList<int> inliers) {
		// Inlier coordinates are packed contiguously so FitLine sees only them; a near-zero fitted
		// direction yields null.
		var selected = new float[3 * inliers.Count];
		for (var index = 0; index < inliers.Count; index = index + 1) {
			int offset = 3 * inliers[index];
			selected[3 * index] = points[offset];
			selected[3 * index + 1] = points[offset + 1];
			selected[3 * index + 2] = points[offset + 2];
		}
		devDept.Geometry.Utility.FitLine(selected, out devDept.Geometry.Point3D origin, out devDept.Geometry.Vector3D direction);
		if (direction.Length < 2.220446049250313e-16)
			return null;
		return new devDept.Eyeshot.Entities.Line(origin, origin + direction);
	}
}
