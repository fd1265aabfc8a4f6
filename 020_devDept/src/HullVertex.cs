/*
 * Vertex type for the MIConvexHull library that reads X and Y from the first two Position
 * coordinates for 2D hull input, carrying an Index field hidden from the debugger.
 */
#pragma warning disable
using System;
using System.Diagnostics;
using System.Collections.Concurrent;
using devDept.Geometry;
using devDept.Graphics;
using devDept.Eyeshot.Translators;
using devDept.Eyeshot.Entities;

internal sealed class HullVertex : MIConvexHull.DefaultVertex, MIConvexHull.IVertex2D
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public int Index;

    public HullVertex()
    {
    }

    public double X
    {
        get { return Position[0]; }
    }

    public double Y
    {
        get { return Position[1]; }
    }
}
#pragma warning restore
