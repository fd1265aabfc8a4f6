using devDept.Eyeshot.Entities;
using devDept.Geometry;

/// <summary>
/// What the quick test between two faces' surfaces needs of one surface (<see cref="Surface.IntersectSurfaceData"/>):
/// the surface, its exact form when it is a plane, a sphere or a cylinder, its plane when it is planar, and its
/// control box.
/// </summary>
internal sealed class SurfaceIntersectionData
{
    internal SurfaceIntersectionData(Surface surface, AnalyticSurf analytic)
    {
        Surface = surface;
        Analytic = analytic;
        if (analytic != null && analytic.GetType() == typeof(PlanarSurf))
            Plane = ((PlanarSurf)analytic).Plane;
        surface.ControlBoundingBox(out Point3D min, out Point3D max);
        BoxMin = min;
        BoxMax = max;
    }

    internal Surface Surface;

    /// <summary>The plane, sphere or cylinder the surface is, or null for any other surface.</summary>
    internal AnalyticSurf Analytic;

    /// <summary>The surface's plane when it is planar, else null.</summary>
    internal Plane Plane;

    internal Point3D BoxMin, BoxMax;
}
