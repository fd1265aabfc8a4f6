using System.Linq;
using devDept.Eyeshot.Entities;

/// <summary>
/// The two faces of an edge being blended, and the tests that pick, among the edges meeting at
/// the edge's end vertices, the faces other than those two.
/// </summary>
internal sealed class BlendContext
{
    internal Brep SourceBrep;
    /// <summary>The faces of the blended edge.</summary>
    internal int ExcludedParentA;
    internal int ExcludedParentB;

    /// <summary>The faces of the edge other than the blended edge's two.</summary>
    internal int[] GetRemainingParents(int edgeIndex)
    {
        return SourceBrep.Edges[edgeIndex].Parents.Where(p => p != ExcludedParentA && p != ExcludedParentB).ToArray();
    }

    /// <summary>Whether exactly one face of the edge is not one of the blended edge's two.</summary>
    internal bool HasOneRemainingParent(int edgeIndex) => GetRemainingParents(edgeIndex).Length == 1;
}
