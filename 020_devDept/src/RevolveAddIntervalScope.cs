using devDept.Eyeshot.Entities;
using devDept.Geometry;

/// <summary>
/// Revolves each region of a sketch over an angle interval with the tolerance of the solid it is added to, for Brep.RevolveAdd.
/// </summary>
internal sealed class RevolveAddIntervalScope
{
    internal Interval RevolveInterval;
    internal Vector3D RevolveAxis;
    internal Point3D RevolveOrigin;
    internal Brep SourceBrep;

    internal Brep BuildRevolveBrepFromInterval(Region region)
    {
        return region.RevolveAsBrep(RevolveInterval, RevolveAxis, RevolveOrigin, SourceBrep.RebuildTolerance);
    }
}
