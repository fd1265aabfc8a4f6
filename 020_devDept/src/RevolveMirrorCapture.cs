using devDept.Eyeshot.Entities;
using devDept.Geometry;

/// <summary>
/// Revolves each region of a sketch by an angle from zero, for Brep.RevolveRemove.
/// </summary>
internal sealed class RevolveMirrorCapture
{
    internal double SweepAngle;
    internal Vector3D RevolveAxis;
    internal Point3D RevolveOrigin;

    internal Brep BuildRevolveBrepMirror(Region region)
    {
        return region.RevolveAsBrep(0, SweepAngle, RevolveAxis, RevolveOrigin);
    }
}
