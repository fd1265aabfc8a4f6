/// <summary>
/// A mesh cell's link to the boundary segment along one of its edges (Id -1 when the edge lies on
/// none).
/// </summary>
internal struct SegmentLink
{
    public EndpointPair Group;
}
