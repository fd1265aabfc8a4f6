using devDept.Eyeshot.Entities;
using devDept.Geometry;

/// <summary>
/// Sweeps each region of a sketch along a rail with the tolerance of the solid it is added to, for Brep.SweepAdd.
/// </summary>
internal sealed class SweepAddScope
{
    internal ICurve SweepPath;
    internal Brep SweepSourceBrep;
    internal sweepMethodType SweepMode;

    internal Brep SweepRegion(Region region)
    {
        return region.SweepAsBrep(SweepPath, SweepSourceBrep.RebuildTolerance, SweepMode);
    }
}
