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
    /// are no curves, or when their ends all meet in one point (a torus' seams, which all start at its one vertex).
    /// </summary>
    public Size2D GetParameterSize(ICurve[] curves)
    {
        if (curves == null || curves.Length == 0)
        {
            return surface.DomainSize();
        }
        Size2D size = SurfaceTrimmer.ComputeUvBounds(surface, curves);
        return size.Max > 0 ? size : surface.DomainSize();
    }
}
