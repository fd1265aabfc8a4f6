using System.Collections.Generic;
using devDept.Geometry;

/// <summary>
/// Pushes the tool along sweep lines against the triangles of the model: each triangle the tool
/// touches along a line gives a cut path, added to the line's paths.
/// </summary>
internal sealed class SegmentRenderer : NodeBase
{
    private readonly List<CircleSweep> sweeps = new List<CircleSweep>();

    public SegmentRenderer()
    {
    }

    /// <summary>Pushes the tool along every line added.</summary>
    public override void Render()
    {
        foreach (CircleSweep sweep in sweeps)
        {
            Render(sweep, null);
        }
    }

    public override void Render(CircleSweep sweep)
    {
        Render(sweep, null);
    }

    public override void AddSweep(CircleSweep sweep)
    {
        sweeps.Add(sweep);
    }

    public override List<CircleSweep> GetSweeps()
    {
        return sweeps;
    }

    /// <summary>
    /// Pushes the tool along the line against the model's triangles; with bounds, only the
    /// triangles whose box meets the XY box of those points are tested.
    /// </summary>
    public void Render(CircleSweep sweep, Point3D[] bounds)
    {
        if (layout == null || device == null)
        {
            return;
        }
        bool limited = bounds != null && bounds.Length > 0;
        double minX = double.MaxValue, minY = double.MaxValue, maxX = double.MinValue, maxY = double.MinValue;
        if (limited)
        {
            foreach (Point3D point in bounds)
            {
                minX = System.Math.Min(minX, point.X);
                minY = System.Math.Min(minY, point.Y);
                maxX = System.Math.Max(maxX, point.X);
                maxY = System.Math.Max(maxY, point.Y);
            }
        }
        foreach (SpatialItem triangle in layout.Triangles)
        {
            if (limited && (triangle.Box.Max.X < minX || triangle.Box.Min.X > maxX || triangle.Box.Max.Y < minY || triangle.Box.Min.Y > maxY))
            {
                continue;
            }
            var path = new CutPath();
            // As in CollisionTester.TestMesh, the triangle is tested on its own (no vertex array).
            if (device.TestSweptTriangle(sweep, path, triangle, null))
            {
                sweep.AddPath(path);
            }
        }
    }
}
