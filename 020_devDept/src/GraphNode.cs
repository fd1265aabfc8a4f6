using System.Collections.Generic;

/// <summary>A node of a directed graph, with its outgoing (rhf) and incoming (rhg) edges.</summary>
internal sealed class GraphNode
{
    public List<GraphEdge> rhf = new List<GraphEdge>();
    public List<GraphEdge> rhg = new List<GraphEdge>();

    public GraphNode()
    {
    }
}
