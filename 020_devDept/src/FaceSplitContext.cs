using System;
using System.Linq;
using devDept.Eyeshot.Entities;

/// <summary>
/// The two faces of an edge being blended, and the tests that pick the other faces meeting at
/// one of its vertices and the curves of a face's loops.
/// </summary>
internal sealed class FaceSplitContext
{
    internal Brep SourceBrep;
    internal int ExcludedParentA;
    internal int ExcludedParentB;
    internal Func<Brep.OrientedEdge, Entity> ConvertToEntity;

    /// <summary>Whether the edge lies on neither of the two faces.</summary>
    internal bool ParentsExcludeBoth(int edgeIndex)
    {
        int[] parents = SourceBrep.Edges[edgeIndex].Parents;
        return !parents.Contains(ExcludedParentA) && !parents.Contains(ExcludedParentB);
    }

    internal int[] GetEdgeParents(int edgeIndex) => SourceBrep.Edges[edgeIndex].Parents;

    /// <summary>The curve of the edge an oriented edge of a loop runs along.</summary>
    internal Entity ToEntity(Brep.OrientedEdge orientedEdge) => (Entity)SourceBrep.Edges[orientedEdge.CurveIndex].Curve;
}
