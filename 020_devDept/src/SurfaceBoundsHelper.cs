using System;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

/// <summary>
/// The parameter-space extent of a surface's trim curves, which the trimmer scales its gaps by.
/// </summary>
internal class SurfaceBoundsHelper
{
    private readonly Surface surface;

    public SurfaceBoundsHelper(Surface surface)
    {
        this.surface = surface;
    }

    /// <summary>
    /// The size of the box of the curves' end points in parameter space; the surface's domain
    /// when there are no curves.
    /// </summary>
    public Size2D tyi(ICurve[] curves)
    {
        if (curves == null || curves.Length == 0)
        {
            return surface.DomainSize();
        }
        double minX = double.MaxValue, minY = double.MaxValue, maxX = double.MinValue, maxY = double.MinValue;
        foreach (ICurve curve in curves)
        {
            foreach (Point3D point in new[] { curve.StartPoint, curve.EndPoint })
            {
                minX = Math.Min(minX, point.X);
                minY = Math.Min(minY, point.Y);
                maxX = Math.Max(maxX, point.X);
                maxY = Math.Max(maxY, point.Y);
            }
        }
        return new Size2D(maxX - minX, maxY - minY);
    }
}
