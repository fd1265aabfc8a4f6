/// <summary>The data a graph keeps for an edge: the edges before and after it around its face.</summary>
internal sealed class EdgeValue
{
    public GraphEdge Next;
    public GraphEdge Previous;

    public EdgeValue()
    {
    }
}
