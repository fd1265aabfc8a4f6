using devDept.Eyeshot.Entities;
using devDept.Geometry;

/// <summary>
/// Revolves each region of a sketch over an angle interval, for Brep.RevolveRemove.
/// </summary>
internal sealed class RevolveIntervalNoCapCapture
{
    internal Interval RevolveInterval;
    internal Vector3D RevolveAxis;
    internal Point3D RevolveOrigin;

    internal Brep BuildRevolveBrepNoCap(Region region)
    {
        return region.RevolveAsBrep(RevolveInterval, RevolveAxis, RevolveOrigin);
    }
}
