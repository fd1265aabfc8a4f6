/*
 * Keeps a directed graph whose nodes and edges are the keys of two dictionaries, each key mapped
 * to a per-element value object created when it is added. Each GraphNode also carries Outgoing and
 * Incoming edge lists; AddEdge fills them, and the removal methods clear or trim them.
 */
using System.Collections.Generic;

internal sealed partial class TopologyGraph
{
    public Dictionary<GraphEdge, EdgeValue> EdgeValues = new Dictionary<GraphEdge, EdgeValue>();
    public Dictionary<GraphNode, SerialTracker> NodeValues = new Dictionary<GraphNode, SerialTracker>();

    public TopologyGraph()
    {
    }

    public GraphNode AddNode()
    {
        SerialTracker value = new SerialTracker();
        GraphNode node = new GraphNode();
        
        NodeValues.Add(node, value);
        
        return node;
    }

    /// <summary>
    /// Registers the edge and adds it to from's Outgoing and to's Incoming lists.
    /// </summary>
    public GraphEdge AddEdge(GraphNode from, GraphNode to)
    {
        // The dictionary insert runs before the list updates, so if EdgeValues.Add throws on a key
        // equal to an existing one, neither node's lists change.
        EdgeValue value = new EdgeValue();
        
        GraphEdge edge = new GraphEdge(from, to);
        
        EdgeValues.Add(edge, value);
        from.Outgoing.Add(edge);
        to.Incoming.Add(edge);
        
        return edge;
    }

    /// <summary>
    /// Returns a new list, so a caller can change it without changing the graph; the order follows
    /// dictionary enumeration.
    /// </summary>
    public List<GraphNode> GetNodes()
    {
        List<GraphNode> nodes = new List<GraphNode>();
        
        foreach (KeyValuePair<GraphNode, SerialTracker> pair in NodeValues)
        {
            nodes.Add(pair.Key);
        }
        
        return nodes;
    }

    /// <summary>
    /// Returns the node's live Outgoing list, not a copy; RemoveEdgeTo removes from it directly.
    /// </summary>
    public List<GraphEdge> GetEdgesOf(GraphNode node)
    {
        return node.Outgoing;
    }

    public List<GraphEdge> GetEdges()
    {
        List<GraphEdge> edges = new List<GraphEdge>();
        
        foreach (KeyValuePair<GraphEdge, EdgeValue> pair in EdgeValues)
        {
            edges.Add(pair.Key);
        }
        
        return edges;
    }

    public void DetachEdges(GraphNode node)
    {
        foreach (GraphEdge edge in node.Incoming)
        {
            EdgeValues.Remove(edge);
        }
        
        foreach (GraphEdge edge in node.Outgoing)
        {
            EdgeValues.Remove(edge);
        }
        
        node.Outgoing.Clear();
        node.Incoming.Clear();
    }

    /// <summary>
    /// EdgeValues is not touched here, so the node's edges leave EdgeValues only if DetachEdges is
    /// called first.
    /// </summary>
    public void RemoveNode(GraphNode node)
    {
        node.Incoming.Clear();
        node.Outgoing.Clear();
        NodeValues.Remove(node);
    }

    public void RemoveEdgeTo(GraphNode from, GraphNode to)
    {
        List<GraphEdge> edges = GetEdgesOf(from);
        
        // Only the first edge to the target is removed; the break also ends the foreach straight
        // after List.Remove, which would otherwise throw InvalidOperationException on the next
        // step.
        foreach (GraphEdge edge in edges)
        {
            if (edge.To == to)
            {
                edges.Remove(edge);
                EdgeValues.Remove(edge);
                break;
            }
        }
    }
}
