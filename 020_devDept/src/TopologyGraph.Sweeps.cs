using System.Collections.Generic;

/// <summary>The node and edge data, and the half-edge names the sweep processors use.</summary>
internal sealed partial class TopologyGraph
{
    /// <summary>The data of a node of the graph.</summary>
    public SerialTracker this[GraphNode node] => NodeValues[node];

    /// <summary>The data of an edge of the graph.</summary>
    public EdgeValue this[GraphEdge edge] => EdgeValues[edge];

    /// <summary>True when the graph has an edge from one node to the other.</summary>
    public bool HasEdge(GraphNode from, GraphNode to) => GetEdge(from, to) != null;

    /// <summary>The edge from one node to the other, or null.</summary>
    public GraphEdge GetEdge(GraphNode from, GraphNode to)
    {
        foreach (GraphEdge edge in from.Outgoing)
        {
            if (edge.To == to && EdgeValues.ContainsKey(edge))
            {
                return edge;
            }
        }
        return null;
    }

    /// <summary>A node that is not (yet) part of the graph.</summary>
    public GraphNode CreateNode() => new GraphNode();

    /// <summary>Removes the edge from one node to the other, from both nodes' lists.</summary>
    public void RemoveHalfEdge(GraphNode from, GraphNode to)
    {
        GraphEdge edge = GetEdge(from, to);
        if (edge == null)
        {
            return;
        }
        from.Outgoing.Remove(edge);
        to.Incoming.Remove(edge);
        EdgeValues.Remove(edge);
    }
}
