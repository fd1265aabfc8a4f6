/// <summary>
/// A triangle of a mesh with its three directed edges, V1 to V2 (<see cref="ujt"/>), V2 to V3
/// (<see cref="uju"/>) and V3 to V1 (<see cref="ujv"/>), each linked to its twin in the
/// neighbouring triangle.
/// </summary>
internal sealed class LinkedTriangle
{
    public readonly IndexedEdge ujt;

    public readonly IndexedEdge uju;

    public readonly IndexedEdge ujv;

    public LinkedTriangle(devDept.Geometry.IndexTriangle triangle)
    {
        ujt = new IndexedEdge(triangle.V1, triangle.V2);
        uju = new IndexedEdge(triangle.V2, triangle.V3);
        ujv = new IndexedEdge(triangle.V3, triangle.V1);
    }
}
