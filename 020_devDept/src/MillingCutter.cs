using System;
using System.Linq;
using devDept.Eyeshot.Milling;
using devDept.Geometry;
using Toolpath = devDept.Eyeshot.Entities.Toolpath;

/// <summary>
/// A lead placed on a pass: the lead's motions, made for an approach or a departure within the
/// tolerance, moved from the lead's frame onto the pass's point at the index and the given height,
/// the lead's X axis along the pass there and its Y axis on the side away from the wall (the left
/// of the pass when climbing, with the wall on the cutter's right; the right when milling
/// conventionally).
/// </summary>
internal abstract class MillingCutter
{
    /// <summary>The lead's motions placed on the pass.</summary>
    internal readonly Toolpath.Motion[] PlacedMotions;

    /// <summary>The height the lead is placed at.</summary>
    internal readonly double Height;

    protected MillingCutter(Lead lead, MachiningPass pass, int index, bool leadIn, double tolerance, double height, cutDirectionType direction)
    {
        Height = height;
        lead.Init(tolerance, leadIn);

        // the pass's direction at the point: along the segment that starts there (the last one at the pass's end)
        Point3D[] points = pass.Points;
        int from = Math.Min(index, points.Length - 2), to = from + 1;
        var axisX = new Vector3D(points[to].X - points[from].X, points[to].Y - points[from].Y, 0);
        axisX.Normalize();
        var left = new Vector3D(-axisX.Y, axisX.X, 0);
        Vector3D axisY = direction == cutDirectionType.Conventional ? new Vector3D(-left.X, -left.Y, 0) : left;
        var placement = new Transformation(new Point3D(points[index].X, points[index].Y, height), axisX, axisY, Vector3D.AxisZ);

        PlacedMotions = lead.Motions.Select(motion =>
        {
            var placed = (Toolpath.Motion)motion.Clone();
            placed.TransformBy(placement);
            return placed;
        }).ToArray();
    }
}
