/// <summary>
/// A solid's edge as the STEP writer takes it: its curve (a record written as it stands), its index
/// among the solid's edges and the indices of its start and end vertices.
/// </summary>
internal sealed partial class ComponentSource
{
    internal readonly int Index = -1;

    internal readonly int StartVertex = -1;

    internal readonly int EndVertex = -1;

    internal ComponentSource(EntryBase curve, int index, int startVertex, int endVertex)
        : this(curve)
    {
        Index = index;
        StartVertex = startVertex;
        EndVertex = endVertex;
    }
}
