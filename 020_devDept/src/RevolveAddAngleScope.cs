using devDept.Eyeshot.Entities;
using devDept.Geometry;

/// <summary>
/// Revolves each region of a sketch by an angle from zero, for Brep.RevolveAdd.
/// </summary>
internal sealed class RevolveAddAngleScope
{
    internal double SweepAngle;
    internal Vector3D RevolveAxis;
    internal Point3D RevolveOrigin;

    internal Brep BuildRevolveBrepNoEnd(Region region)
    {
        return region.RevolveAsBrep(0, SweepAngle, RevolveAxis, RevolveOrigin);
    }
}
