/// <summary>
/// A mesh cell's link across one of its edges: the neighbouring cell (Id -1 when there is none).
/// </summary>
internal struct EdgeLink
{
    public MeshCell Cell;
}
