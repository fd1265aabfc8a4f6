/// <summary>A directed edge of a graph, from one node to another (lqh).</summary>
internal sealed class GraphEdge
{
    public GraphNode From;
    public GraphNode lqh;

    public GraphEdge()
    {
    }

    public GraphEdge(GraphNode from, GraphNode to)
    {
        From = from;
        lqh = to;
    }
}
