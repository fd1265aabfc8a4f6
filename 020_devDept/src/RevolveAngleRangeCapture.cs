using devDept.Eyeshot.Entities;
using devDept.Geometry;

/// <summary>
/// Revolves each region of a sketch from a start angle by a delta angle (EndAngle) with the tolerance of the solid it is intersected with, for Brep.RevolveIntersect.
/// </summary>
internal sealed class RevolveAngleRangeCapture
{
    internal double StartAngle;
    internal double EndAngle;
    internal Vector3D RevolveAxis;
    internal Point3D RevolveOrigin;
    internal Brep SourceBrep;

    internal Brep BuildRevolveBrepFromRange(Region region)
    {
        return region.RevolveAsBrep(StartAngle, EndAngle, RevolveAxis, RevolveOrigin, SourceBrep.RebuildTolerance);
    }
}
