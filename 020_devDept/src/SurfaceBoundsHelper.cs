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
    /// The size of the box of the curves' ends projected onto the surface, in parameter space (the trimmer's
    /// <see cref="SurfaceTrimmer.ComputeUvBounds"/>: the curves are 3D edges); the surface's domain when there
    /// are no curves.
    /// </summary>
    public Size2D tyi(ICurve[] curves)
    {
        if (curves == null || curves.Length == 0)
        {
            return surface.DomainSize();
        }
        return SurfaceTrimmer.ComputeUvBounds(surface, curves);
    }
}
