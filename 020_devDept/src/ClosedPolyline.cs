/*
 * A machining pass over a point array that rejects points that are exactly closed or form a ring.
 * It passes validation only when checking was requested and the base pass-height test holds.
 */
using devDept.Eyeshot.Milling;
using devDept.Geometry;
using System;
using System.Diagnostics;
using devDept.Graphics;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using Utility = devDept.Geometry.Utility;

internal sealed class ClosedPolyline : MachiningPass
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly bool checkPoints;

    public ClosedPolyline(Point3D[] points, bool check = false)
        : base(points)
    {
        if (devDept.Eyeshot.Milling.Machining.IsClosedExactly(points) || devDept.Eyeshot.Milling.Machining.IsRing(points))
        {
            throw new System.Exception(StringTable.GetString(-1373247061));
        }

        checkPoints = check;
    }

    /// <summary>
    /// The copy leaves checkPoints at its default false, so a Clone result always fails Validate.
    /// </summary>
    public ClosedPolyline(MachiningPass other) : base(other)
    {
    }

    public override bool Validate(Point3D[] points)
    {
        return checkPoints && base.AllAtPassHeight(points);
    }

    public override object Clone()
    {
        return new ClosedPolyline(this);
    }
}
