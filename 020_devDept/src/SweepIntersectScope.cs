using devDept.Eyeshot.Entities;
using devDept.Geometry;

/// <summary>
/// Sweeps each region of a sketch along a rail with the tolerance of the solid it is intersected with, for Brep.SweepIntersect.
/// </summary>
internal sealed class SweepIntersectScope
{
    internal ICurve SweepCurve;
    internal Brep SourceBrep;
    internal sweepMethodType SweepMethod;

    internal Brep BuildSweepBrepAlt(Region region)
    {
        return region.SweepAsBrep(SweepCurve, SourceBrep.RebuildTolerance, SweepMethod);
    }
}
