using devDept.Eyeshot.Entities;
using devDept.Geometry;

/// <summary>
/// Revolves each region of a sketch by an angle from zero with the tolerance of the solid it is intersected with, for Brep.RevolveIntersect.
/// </summary>
internal sealed class RevolveAxisCapture
{
    internal double SweepAngle;
    internal Vector3D RevolveAxis;
    internal Point3D RevolveOrigin;
    internal Brep SourceBrep;

    internal Brep BuildRevolveBrepFromAxis(Region region)
    {
        return region.RevolveAsBrep(0, SweepAngle, RevolveAxis, RevolveOrigin, SourceBrep.RebuildTolerance);
    }
}
