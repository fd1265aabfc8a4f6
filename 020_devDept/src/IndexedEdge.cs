/// <summary>
/// A directed edge of a triangle of a mesh, from vertex index <see cref="V1"/> to <see cref="V2"/>,
/// with the edge of the neighbouring triangle that runs the other way, <see cref="Twin"/> (null on
/// the mesh's boundary).
/// </summary>
internal sealed class IndexedEdge
{
    public int V1;

    public int V2;

    public IndexedEdge Twin;

    public IndexedEdge(int v1, int v2)
    {
        V1 = v1;
        V2 = v2;
    }
}
