using System;
using devDept.Eyeshot.Entities;

/// <summary>Finds, among the trimming curves of a face's surfaces, the one that runs along a loop's oriented edge.</summary>
internal sealed class EdgeCurveMatcher
{
    internal Brep.OrientedEdge TargetOrientedEdge;
    internal Func<ICurve, bool> CurveMatchPredicate;

    /// <summary>Whether the trimming curve lies along the edge of the oriented edge.</summary>
    internal bool MatchesCurve(ICurve trimCurve) => trimCurve.EdgeIndex == TargetOrientedEdge.CurveIndex;
}
