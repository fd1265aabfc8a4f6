using devDept.Eyeshot.Entities;
using devDept.Geometry;

/// <summary>
/// Sweeps each region of a sketch along a rail with the tolerance of the solid it is cut from, for Brep.SweepRemove.
/// </summary>
internal sealed class SweepCapture
{
    internal ICurve SweepCurve;
    internal Brep SourceBrep;
    internal sweepMethodType SweepMethod;

    internal Brep BuildSweepBrep(Region region)
    {
        return region.SweepAsBrep(SweepCurve, SourceBrep.RebuildTolerance, SweepMethod);
    }
}
