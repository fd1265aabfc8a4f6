using devDept.Eyeshot.Entities;
using devDept.Geometry;

/// <summary>
/// Revolves each region of a sketch from a start angle by a delta angle (RevolveEndAngle) with the tolerance of the solid it is added to, for Brep.RevolveAdd.
/// </summary>
internal sealed class RevolveAddDeltaScope
{
    internal double RevolveStartAngle;
    internal double RevolveEndAngle;
    internal Vector3D RevolveAxisDirection;
    internal Point3D RevolveAxisOrigin;
    internal Brep RevolveSourceBrep;

    internal Brep RevolveRegion(Region region)
    {
        return region.RevolveAsBrep(RevolveStartAngle, RevolveEndAngle, RevolveAxisDirection, RevolveAxisOrigin, RevolveSourceBrep.RebuildTolerance);
    }
}
