using System.Collections.Generic;
using devDept.Geometry;

/// <summary>A solid's face made into a STEP entry: the sense of its surface and the vertices of its trim loops.</summary>
internal partial class DatumEntry
{
    /// <summary>True when the face's normal runs with its surface's normal (the STEP face's same_sense).</summary>
    internal bool SameSense = true;

    /// <summary>The points of the face's trim loops, one array a loop, in the loops' order (empty when the face is untrimmed).</summary>
    internal List<Point3D[]> LoopVertices = new List<Point3D[]>();

    /// <summary>Sets the face's sense, whatever its surface's conversion gave.</summary>
    internal void ForceSense(bool sense)
    {
        SameSense = sense;
    }
}
