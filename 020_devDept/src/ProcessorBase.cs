using System;
using System.Collections.Generic;

/// <summary>
/// Joins the cut paths of sweep lines along X (horizontal) and along Y (vertical) into a graph:
/// the path ends are its outline nodes, the points where paths of the two families cross its
/// inner nodes, and each directed edge knows the next one around its face. Walking the faces from
/// the outline nodes gives the closed loops the paths outline.
/// </summary>
internal abstract class ProcessorBase : IDisposable
{
    protected List<CircleSweep> horizontalSweeps = new List<CircleSweep>();
    protected List<CircleSweep> verticalSweeps = new List<CircleSweep>();
    /// <summary>The graph of the paths.</summary>
    protected TopologyGraph graph = new TopologyGraph();
    /// <summary>The nodes at the ends of the paths, not yet walked.</summary>
    protected HashSet<GraphNode> boundaryNodes = new HashSet<GraphNode>();

    public List<CircleSweep> HorizontalSweeps => horizontalSweeps;

    public List<CircleSweep> VerticalSweeps => verticalSweeps;

    /// <summary>The graph of the paths (the same as <see cref="graph"/>).</summary>
    protected TopologyGraph Mesh => graph;

    /// <summary>The path-end nodes (the same set as <see cref="boundaryNodes"/>).</summary>
    protected HashSet<GraphNode> ActiveNodes => boundaryNodes;

    /// <summary>Adds a line with cut paths to its family; a line without paths is left out.</summary>
    public void AddSweep(CircleSweep sweep)
    {
        if (sweep.HasNoPaths())
        {
            return;
        }
        if (Math.Abs(Math.Abs(sweep.UnitDirection.X) - 1.0) < 1e-9)
        {
            horizontalSweeps.Add(sweep);
        }
        else if (Math.Abs(Math.Abs(sweep.UnitDirection.Y) - 1.0) < 1e-9)
        {
            verticalSweeps.Add(sweep);
        }
    }

    /// <summary>Builds the graph (a processor overrides this or <see cref="ResolveOverlaps"/>).</summary>
    public virtual void Update()
    {
        ResolveOverlaps();
    }

    /// <summary>Builds the graph (a processor overrides this or <see cref="Update"/>).</summary>
    public virtual void ResolveOverlaps()
    {
        Update();
    }

    /// <summary>
    /// Walks the graph's faces from the path-end nodes: from each one, the next edges are followed
    /// until the next path end, until the loop closes. The nodes walked leave the set.
    /// </summary>
    public List<List<Vector33>> GetLoops()
    {
        var loops = new List<List<Vector33>>();
        while (boundaryNodes.Count > 0)
        {
            var loop = new List<Vector33>();
            GraphNode first = null;
            foreach (GraphNode node in boundaryNodes)
            {
                first = node;
                break;
            }
            GraphNode current = first;
            do
            {
                loop.Add(graph[current].Position);
                boundaryNodes.Remove(current);
                List<GraphEdge> outgoing = graph.GetEdgesOf(current);
                if (outgoing.Count == 0)
                {
                    break;
                }
                GraphEdge edge = outgoing[0];
                do
                {
                    current = edge.To;
                    edge = graph[edge].Next;
                }
                while (edge != null && !IsPathEnd(current));
            }
            while (current != first && boundaryNodes.Contains(current));
            loops.Add(loop);
        }
        return loops;
    }

    private bool IsPathEnd(GraphNode node)
    {
        Host kind = graph[node].Kind;
        return kind == Host.Endpoint || kind == Host.Boundary;
    }

    public virtual void Dispose()
    {
        horizontalSweeps.Clear();
        verticalSweeps.Clear();
        boundaryNodes.Clear();
    }
}
