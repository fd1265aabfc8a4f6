using devDept.Eyeshot.Entities;
using devDept.Geometry;

/// <summary>
/// Revolves each region of a sketch from a start angle by a delta angle (EndAngle), for Brep.RevolveRemove.
/// </summary>
internal sealed class RevolveNoStartCapture
{
    internal double StartAngle;
    internal double EndAngle;
    internal Vector3D RevolveAxis;
    internal Point3D RevolveOrigin;

    internal Brep BuildRevolveBrepNoStart(Region region)
    {
        return region.RevolveAsBrep(StartAngle, EndAngle, RevolveAxis, RevolveOrigin);
    }
}
