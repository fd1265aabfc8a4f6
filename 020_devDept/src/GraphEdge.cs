/// <summary>A directed edge of a graph, from one node to another (To).</summary>
internal sealed class GraphEdge
{
    public GraphNode From;
    public GraphNode To;

    public GraphEdge()
    {
    }

    public GraphEdge(GraphNode from, GraphNode to)
    {
        From = from;
        To = to;
    }
}
