/// <summary>
/// What a boolean or trim operation has made of a <see cref="devDept.Eyeshot.Entities.Brep.Edge"/>
/// so far: it tells how the edge is carried into the new solid when the faces are rebuilt.
/// </summary>
internal enum EdgeKind
{
    /// <summary>Not met yet.</summary>
    None,
    /// <summary>Kept as it is.</summary>
    Kept,
    /// <summary>Copied once into the new solid.</summary>
    Duplicated,
    /// <summary>A copy of the edge is added.</summary>
    Copy,
    /// <summary>Already mapped to an edge of the new solid.</summary>
    Mapped,
    /// <summary>Shared by more than two faces.</summary>
    NonManifold,
    /// <summary>Crossed by an intersection curve.</summary>
    Intersected,
    /// <summary>
    /// Crossed by an intersection curve: <see cref="Intersected"/> under the name the boolean's vertex snap
    /// (Brep.SnapToEdgeVertex) sets it by, which the trimmed edges (Brep.AddTrimmedEdge) read.
    /// </summary>
    IntersectionCurve = Intersected,
    /// <summary>Its start vertex has moved.</summary>
    StartMoved,
    /// <summary>Its end vertex has moved.</summary>
    EndMoved,
    /// <summary>
    /// Split: the first piece, whose end is the split point (already a vertex of the new solid): its start is
    /// the one to move, as <see cref="StartMoved"/>, the name the trimmed edges read it by.
    /// </summary>
    SplitStart = StartMoved,
    /// <summary>Split: a middle piece, both ends split points: taken over as it is, as <see cref="Copy"/>.</summary>
    SplitBetween = Copy,
    /// <summary>Split: the last piece, whose start is the split point: its end moves, as <see cref="EndMoved"/>.</summary>
    SplitEnd = EndMoved,
    /// <summary>Joins a face to itself across a periodic surface's seam.</summary>
    Seam,
    /// <summary>Seen in the drawing of the solid.</summary>
    Visible,
    /// <summary>Reduced to a point.</summary>
    Degenerate,
    /// <summary>Aligned with its face's trimming curve.</summary>
    Aligned,
    /// <summary>
    /// Lies on the face's trimming where the other solid's curve runs along it: <see cref="Mapped"/> under the
    /// name the face split (Brep.PrepareSurfaceTrims) sets it by, with the edge it maps to, which the trimmed
    /// edges and the face walk (Brep.AddTrimmedEdge, Brep.CollectFaceBranch) read.
    /// </summary>
    Boundary = Mapped,
    /// <summary>
    /// Lies where faces of both solids meet along it (ComputeBooleanOperation tags an edge so when a curve runs
    /// along an edge of each): <see cref="NonManifold"/>, which the trimmed edges and the face walk (Brep.AddTrimmedEdge,
    /// Brep.CollectFaceBranch) read: registered once, the walk does not cross it.
    /// </summary>
    Overlap2Edge = NonManifold,
    /// <summary>
    /// Already crossed by an intersection curve, a tag that a curve running along the edge does not overwrite:
    /// <see cref="Intersected"/> under the name ComputeBooleanOperation reads it by (its pieces stay the faces' edges).
    /// </summary>
    Fillet1Edge = Intersected,
    /// <summary>
    /// In a difference, an edge of A along which a curve runs on B's edge where A's face across it lies on a B face
    /// facing the other way (ComputeBooleanOperation tags it so): <see cref="Intersected"/>, as <see cref="Fillet1Edge"/>,
    /// which the trimmed edges (Brep.AddTrimmedEdge) read: where the curve's ends have split the edge, its pieces are kept.
    /// </summary>
    Overlap1Edge = Intersected
}
