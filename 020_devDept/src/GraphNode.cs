using System.Collections.Generic;

/// <summary>A node of a directed graph, with its outgoing (Outgoing) and incoming (Incoming) edges.</summary>
internal sealed class GraphNode
{
    public List<GraphEdge> Outgoing = new List<GraphEdge>();
    public List<GraphEdge> Incoming = new List<GraphEdge>();

    public GraphNode()
    {
    }
}
