/// <summary>
/// A triangle of a mesh with its three directed edges, V1 to V2 (<see cref="Edge12"/>), V2 to V3
/// (<see cref="Edge23"/>) and V3 to V1 (<see cref="Edge31"/>), each linked to its twin in the
/// neighbouring triangle.
/// </summary>
internal sealed class LinkedTriangle
{
    public readonly IndexedEdge Edge12;

    public readonly IndexedEdge Edge23;

    public readonly IndexedEdge Edge31;

    public LinkedTriangle(devDept.Geometry.IndexTriangle triangle)
    {
        Edge12 = new IndexedEdge(triangle.V1, triangle.V2);
        Edge23 = new IndexedEdge(triangle.V2, triangle.V3);
        Edge31 = new IndexedEdge(triangle.V3, triangle.V1);
    }
}
