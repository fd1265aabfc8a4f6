/*
 * Builds a graph of nodes where paths on horizontal sweeps meet paths on vertical sweeps, then
 * links the graph's edges into chains. ResolveOverlaps runs the steps in a fixed order.
 * LinkSharedEdges and LinkOppositeEdges add Boundary nodes at path ends and Crossing nodes where
 * paths meet, and record each sweep met in the path's Crossings list. The gap pass then reads
 * those lists to add Overlap nodes. BuildLinkedChains comes last and reads every path's markers to
 * connect each Crossing and Overlap node to its neighbours. The sweep lists, graph and
 * boundaryNodes are inherited and shared by every step.
 */
using System;
using System.Collections.Generic;
using System.Linq;

internal sealed class BoundaryResolver : ProcessorBase
{
    public BoundaryResolver()
    {
    }

    public override void Dispose()
    {
        base.Dispose();
    }

    public override void ResolveOverlaps()
    {
        LinkSharedEdges();
        LinkOppositeEdges();

        // For each horizontal path with at least two crossings, compares each crossing with the
        // one before it by their positions in verticalSweeps.
        foreach (CircleSweep horizontal in horizontalSweeps)
        {
            List<CutPath>.Enumerator path = horizontal.Paths.GetEnumerator();
            while (path.MoveNext())
            {
                if (path.Current.Crossings.Count <= 1)
                    continue;

                List<List<CircleSweep>.Enumerator>.Enumerator crossing = path.Current.Crossings.GetEnumerator();
                crossing.MoveNext();
                List<List<CircleSweep>.Enumerator>.Enumerator previousCrossing = crossing;
                while (crossing.MoveNext())
                {
                    int index = -1;
                    int currentIndex = -1;
                    int previousIndex = -1;
                    CircleSweep afterPrevious = null;
                    CircleSweep beforeCurrent = null;
                    // Finds the positions of the current and previous crossing sweeps, and takes
                    // the sweep just inside the gap on each side.
                    foreach (CircleSweep vertical in verticalSweeps)
                    {
                        index++;
                        if (vertical == crossing.Current.Current)
                        {
                            currentIndex = index;
                            beforeCurrent = verticalSweeps[currentIndex - 1];
                        }
                        if (vertical == previousCrossing.Current.Current)
                        {
                            previousIndex = index;
                            afterPrevious = verticalSweeps[previousIndex + 1];
                        }
                    }

                    // Crossings at positions 2 and 5 give gap 3 and Overlap nodes at sweeps 3 and
                    // 4. Positions 2 and 4 give gap 2 and one node at sweep 3, which is both
                    // neighbours, so the second call is skipped. Adjacent crossings add nothing,
                    // and sweeps deeper inside a wider gap get no node.
                    int gap = currentIndex - previousIndex;
                    if (gap > 1)
                    {
                        // Finds the path on the vertical sweep that meets this horizontal sweep,
                        // so the Overlap node is attached to both paths.
                        List<CutPath>.Enumerator counterpart = FindCounterpart(horizontal, afterPrevious);
                        TryAddConnection(horizontal, afterPrevious, path, counterpart, Host.Overlap);
                        if (gap > 2)
                        {
                            counterpart = FindCounterpart(horizontal, beforeCurrent);
                            TryAddConnection(horizontal, beforeCurrent, path, counterpart, Host.Overlap);
                        }
                    }
                    previousCrossing = crossing;
                }
            }
        }

        // Same pass with the roles swapped: consecutive crossings on vertical paths, with
        // positions looked up in horizontalSweeps.
        foreach (CircleSweep vertical in verticalSweeps)
        {
            List<CutPath>.Enumerator path = vertical.Paths.GetEnumerator();
            while (path.MoveNext())
            {
                if (path.Current.Crossings.Count <= 1)
                    continue;

                List<List<CircleSweep>.Enumerator>.Enumerator crossing = path.Current.Crossings.GetEnumerator();
                crossing.MoveNext();
                List<List<CircleSweep>.Enumerator>.Enumerator previousCrossing = crossing;
                while (crossing.MoveNext())
                {
                    int index = -1;
                    int currentIndex = -1;
                    int previousIndex = -1;
                    CircleSweep afterPrevious = null;
                    CircleSweep beforeCurrent = null;
                    foreach (CircleSweep horizontal in horizontalSweeps)
                    {
                        index++;
                        if (horizontal == crossing.Current.Current)
                        {
                            currentIndex = index;
                            beforeCurrent = horizontalSweeps[currentIndex - 1];
                        }
                        if (horizontal == previousCrossing.Current.Current)
                        {
                            previousIndex = index;
                            afterPrevious = horizontalSweeps[previousIndex + 1];
                        }
                    }

                    int gap = currentIndex - previousIndex;
                    if (gap > 1)
                    {
                        // The reversed search returns the matching path on the horizontal sweep,
                        // passed first so that FirstPath stays horizontal and SecondPath vertical
                        // for every node.
                        List<CutPath>.Enumerator counterpart = FindCounterpartReversed(afterPrevious, vertical);
                        TryAddConnection(afterPrevious, vertical, counterpart, path, Host.Overlap);
                        if (gap > 2)
                        {
                            counterpart = FindCounterpartReversed(beforeCurrent, vertical);
                            TryAddConnection(beforeCurrent, vertical, counterpart, path, Host.Overlap);
                        }
                    }
                    previousCrossing = crossing;
                }
            }
        }

        // Runs last because it needs every marker added by the passes above.
        BuildLinkedChains();
    }

    /// <summary>
    /// For each horizontal path, finds the first contiguous run, in list order, of vertical sweeps
    /// whose X lies within the path and whose own path spans the horizontal Y. It then adds
    /// Boundary markers at both path ends and a Crossing node at the first and last sweep of that
    /// run.
    /// </summary>
    protected void LinkSharedEdges()
    {
        List<CircleSweep>.Enumerator horizontal = horizontalSweeps.GetEnumerator();
        while (horizontal.MoveNext())
        {
            List<CutPath>.Enumerator path = horizontal.Current.Paths.GetEnumerator();
            while (path.MoveNext())
            {
                int index = -1;
                List<CircleSweep>.Enumerator vertical = verticalSweeps.GetEnumerator();
                vertical.MoveNext();
                index++;
                List<CutPath>.Enumerator verticalPath = vertical.Current.Paths.GetEnumerator();
                bool matched = TryMatchAlongX(vertical.Current, ref verticalPath, path.Current, horizontal.Current);
                while (index < verticalSweeps.Count && !matched)
                {
                    vertical.MoveNext();
                    index++;
                    if (index < verticalSweeps.Count)
                        matched = TryMatchAlongX(vertical.Current, ref verticalPath, path.Current, horizontal.Current);
                }

                // No vertical sweep meets this path, so it gets neither boundary markers nor
                // crossings.
                if (index >= verticalSweeps.Count)
                    continue;

                // Boundary markers use X as their parameter along a horizontal path, the same
                // parameter TryAddConnection uses.
                Vector33 start = new Vector33(horizontal.Current.Evaluate(path.Current.Start));
                AddBoundaryMarker(start, path.Current, start.X);
                Vector33 end = new Vector33(horizontal.Current.Evaluate(path.Current.End));
                AddBoundaryMarker(end, path.Current, end.X);

                TryAddConnection(horizontal.Current, vertical.Current, path, verticalPath, Host.Crossing);
                // Crossings holds enumerators, and Contains compares them by value, so one
                // standing on the same sweep of the same unchanged list counts as already present.
                if (!path.Current.Crossings.Contains(vertical))
                    path.Current.Crossings.Add(vertical);
                if (!verticalPath.Current.Crossings.Contains(horizontal))
                    verticalPath.Current.Crossings.Add(horizontal);

                // Advances past every further matching sweep, and index-- then steps back to the
                // last one that matched. verticalPath holds that sweep's path because
                // TryMatchAlongX writes it only on success.
                matched = TryMatchAlongX(vertical.Current, ref verticalPath, path.Current, horizontal.Current);
                while (index < verticalSweeps.Count && matched)
                {
                    vertical.MoveNext();
                    index++;
                    if (index < verticalSweeps.Count)
                        matched = TryMatchAlongX(vertical.Current, ref verticalPath, path.Current, horizontal.Current);
                }
                index--;

                CircleSweep last = verticalSweeps[index];
                // When only one sweep matches, verticalPath already lists this horizontal sweep,
                // so TryAddConnection returns false and no second node is made at the same point.
                TryAddConnection(horizontal.Current, last, path, verticalPath, Host.Crossing);

                // Builds a fresh enumerator standing on sweep index for Crossings, because the
                // walking enumerator has moved past it.
                List<CircleSweep>.Enumerator lastPosition = verticalSweeps.GetEnumerator();
                int position = -1;
                while (lastPosition.MoveNext())
                {
                    position++;
                    if (position == index)
                        break;
                }

                if (!path.Current.Crossings.Contains(lastPosition))
                    path.Current.Crossings.Add(lastPosition);
                if (!verticalPath.Current.Crossings.Contains(horizontal))
                    verticalPath.Current.Crossings.Add(horizontal);
            }
        }
    }

    /// <summary>
    /// Mirror of LinkSharedEdges for vertical paths, using Y as the parameter. Here crossings are
    /// recorded only when a new node was made, and they are inserted in coordinate order instead of
    /// appended.
    /// </summary>
    protected void LinkOppositeEdges()
    {
        List<CircleSweep>.Enumerator vertical = verticalSweeps.GetEnumerator();
        while (vertical.MoveNext())
        {
            List<CutPath>.Enumerator path = vertical.Current.Paths.GetEnumerator();
            while (path.MoveNext())
            {
                int index = -1;
                List<CircleSweep>.Enumerator horizontal = horizontalSweeps.GetEnumerator();
                horizontal.MoveNext();
                index++;
                List<CutPath>.Enumerator horizontalPath = horizontal.Current.Paths.GetEnumerator();
                bool matched = TryMatchAlongY(horizontal.Current, ref horizontalPath, path.Current, vertical.Current);
                while (index < horizontalSweeps.Count && !matched)
                {
                    horizontal.MoveNext();
                    index++;
                    if (index < horizontalSweeps.Count)
                        matched = TryMatchAlongY(horizontal.Current, ref horizontalPath, path.Current, vertical.Current);
                }

                if (index >= horizontalSweeps.Count)
                    continue;

                Vector33 start = new Vector33(vertical.Current.Evaluate(path.Current.Start));
                AddBoundaryMarker(start, path.Current, start.Y);
                Vector33 end = new Vector33(vertical.Current.Evaluate(path.Current.End));
                AddBoundaryMarker(end, path.Current, end.Y);

                // The sweep goes into the horizontal path's list before the first entry with a
                // larger start X, which keeps that list ordered by X; the vertical path's list is
                // kept ordered by Y the same way.
                if (TryAddConnection(horizontal.Current, vertical.Current, horizontalPath, path, Host.Crossing))
                {
                    int slot = 0;
                    for (; slot < horizontalPath.Current.Crossings.Count; slot++)
                    {
                        if (horizontalPath.Current.Crossings[slot].Current.Start.X > vertical.Current.Start.X)
                            break;
                    }
                    horizontalPath.Current.Crossings.Insert(slot, vertical);

                    slot = 0;
                    for (; slot < path.Current.Crossings.Count; slot++)
                    {
                        if (path.Current.Crossings[slot].Current.Start.Y > horizontal.Current.Start.Y)
                            break;
                    }
                    path.Current.Crossings.Insert(slot, horizontal);
                }

                matched = TryMatchAlongY(horizontal.Current, ref horizontalPath, path.Current, vertical.Current);
                while (index < horizontalSweeps.Count && matched)
                {
                    horizontal.MoveNext();
                    index++;
                    if (index < horizontalSweeps.Count)
                        matched = TryMatchAlongY(horizontal.Current, ref horizontalPath, path.Current, vertical.Current);
                }
                index--;

                CircleSweep last = horizontalSweeps[index];
                if (TryAddConnection(last, vertical.Current, horizontalPath, path, Host.Crossing))
                {
                    List<CircleSweep>.Enumerator lastPosition = horizontalSweeps.GetEnumerator();
                    int position = -1;
                    while (lastPosition.MoveNext())
                    {
                        position++;
                        if (position == index)
                            break;
                    }

                    int slot = 0;
                    for (; slot < horizontalPath.Current.Crossings.Count; slot++)
                    {
                        if (horizontalPath.Current.Crossings[slot].Current.Start.X > vertical.Current.Start.X)
                            break;
                    }
                    horizontalPath.Current.Crossings.Insert(slot, vertical);

                    // Inserted in Y order, so the list on this vertical path stays sorted.
                    slot = 0;
                    for (; slot < path.Current.Crossings.Count; slot++)
                    {
                        if (path.Current.Crossings[slot].Current.Start.Y > last.Start.Y)
                            break;
                    }
                    path.Current.Crossings.Insert(slot, lastPosition);
                }
            }
        }
    }

    /// <summary>
    /// Matches when the candidate's start X lies within the X span of path on owner, both ends
    /// included, and one of the candidate's paths spans owner's Y; the first such path is written
    /// to match. For a path from X = 2 to X = 8 at Y = 5, a sweep at X = 8 with a path from Y = 0
    /// to Y = 5 matches. A path whose end has a smaller X than its start never matches.
    /// </summary>
    protected bool TryMatchAlongX(CircleSweep candidate, ref List<CutPath>.Enumerator match, CutPath path, CircleSweep owner)
    {
        if (candidate.Start.X >= owner.Evaluate(path.Start).X && candidate.Start.X <= owner.Evaluate(path.End).X)
        {
            List<CutPath>.Enumerator candidatePath = candidate.Paths.GetEnumerator();
            while (candidatePath.MoveNext())
            {
                if (candidate.Evaluate(candidatePath.Current.Start).Y <= owner.Start.Y && candidate.Evaluate(candidatePath.Current.End).Y >= owner.Start.Y)
                {
                    match = candidatePath;
                    return true;
                }
            }
            return false;
        }
        return false;
    }

    /// <summary>
    /// Same test as TryMatchAlongX with X and Y exchanged.
    /// </summary>
    protected bool TryMatchAlongY(CircleSweep candidate, ref List<CutPath>.Enumerator match, CutPath path, CircleSweep owner)
    {
        if (candidate.Start.Y >= owner.Evaluate(path.Start).Y && candidate.Start.Y <= owner.Evaluate(path.End).Y)
        {
            List<CutPath>.Enumerator candidatePath = candidate.Paths.GetEnumerator();
            while (candidatePath.MoveNext())
            {
                if (candidate.Evaluate(candidatePath.Current.Start).X <= owner.Start.X && candidate.Evaluate(candidatePath.Current.End).X >= owner.Start.X)
                {
                    match = candidatePath;
                    return true;
                }
            }
            return false;
        }
        return false;
    }

    /// <summary>
    /// Steps through the vertical sweep's paths until one spans the horizontal sweep's Y while the
    /// horizontal sweep has a path covering the vertical X. It returns the enumerator on that
    /// vertical path; the horizontal path found along the way is discarded.
    /// </summary>
    protected List<CutPath>.Enumerator FindCounterpart(CircleSweep horizontal, CircleSweep vertical)
    {
        List<CutPath>.Enumerator horizontalPath = horizontal.Paths.GetEnumerator();
        List<CutPath>.Enumerator verticalPath = vertical.Paths.GetEnumerator();
        verticalPath.MoveNext();
        for (int index = 0; index < vertical.Paths.Count && !TryMatchAlongY(horizontal, ref horizontalPath, verticalPath.Current, vertical); index++)
            verticalPath.MoveNext();
        return verticalPath;
    }

    /// <summary>
    /// Mirror search that returns the enumerator on the matching path of the horizontal sweep.
    /// </summary>
    protected List<CutPath>.Enumerator FindCounterpartReversed(CircleSweep horizontal, CircleSweep vertical)
    {
        List<CutPath>.Enumerator verticalPath = vertical.Paths.GetEnumerator();
        List<CutPath>.Enumerator horizontalPath = horizontal.Paths.GetEnumerator();
        horizontalPath.MoveNext();
        for (int index = 0; index < horizontal.Paths.Count && !TryMatchAlongX(vertical, ref verticalPath, horizontalPath.Current, horizontal); index++)
            horizontalPath.MoveNext();
        return horizontalPath;
    }

    /// <summary>
    /// A Boundary node is recorded both on the path, with its parameter, and in boundaryNodes.
    /// </summary>
    protected GraphNode AddBoundaryMarker(Vector33 position, CutPath path, double parameter)
    {
        GraphNode node = graph.AddNode();
        graph[node].Position = position;
        graph[node].Kind = Host.Boundary;
        path.Markers.Add((node, parameter));
        boundaryNodes.Add(node);
        return node;
    }

    /// <summary>
    /// Returns false and adds nothing when the vertical path already lists this horizontal sweep,
    /// which keeps one node per pair. Otherwise the node sits at the vertical sweep's X and the
    /// horizontal sweep's Y and Z, and is marked on both paths with X and Y as parameters.
    /// </summary>
    protected bool TryAddConnection(CircleSweep horizontal, CircleSweep vertical, List<CutPath>.Enumerator horizontalPath, List<CutPath>.Enumerator verticalPath, Host kind)
    {
        foreach (List<CircleSweep>.Enumerator crossing in verticalPath.Current.Crossings)
        {
            if (crossing.Current == horizontal)
                return false;
        }

        Vector33 position = new Vector33(vertical.Start.X, horizontal.Start.Y, horizontal.Start.Z);
        GraphNode node = graph.AddNode();
        graph[node].Position = position;
        graph[node].Kind = kind;
        graph[node].FirstPath = horizontalPath;
        graph[node].SecondPath = verticalPath;
        horizontalPath.Current.Markers.Add((node, position.X));
        verticalPath.Current.Markers.Add((node, position.Y));
        return true;
    }

    /// <summary>
    /// Joins each Crossing or Overlap node to the nearest markers on both of its paths, using a
    /// pair of opposite edges per neighbour and reusing pairs that already exist. Next and Previous
    /// are then set so that an edge arriving from one neighbour continues out to the next neighbour
    /// in cyclic order. At a Boundary neighbour, the outgoing edge turns straight back.
    /// </summary>
    protected void BuildLinkedChains()
    {
        List<GraphNode> nodes = graph.GetNodes();
        foreach (GraphNode node in nodes)
        {
            if (graph[node].Kind != Host.Crossing && graph[node].Kind != Host.Overlap)
                continue;

            List<GraphNode> neighbours = new List<GraphNode>();
            List<GraphEdge> inbound = new List<GraphEdge>();
            List<GraphEdge> outbound = new List<GraphEdge>();

            (GraphNode, GraphNode) alongFirst = FindEndpoints((node, graph[node].Position.X), graph[node].FirstPath.Current, false);
            (GraphNode, GraphNode) alongSecond = FindEndpoints((node, graph[node].Position.Y), graph[node].SecondPath.Current, false);
            // Neighbour order is smaller X, larger Y, larger X, smaller Y: west, north, east,
            // south when Y points up. The cyclic linking below depends on this order.
            neighbours.Add(alongFirst.Item2);
            neighbours.Add(alongSecond.Item1);
            neighbours.Add(alongFirst.Item1);
            neighbours.Add(alongSecond.Item2);

            foreach (GraphNode neighbour in neighbours)
            {
                GraphEdge arriving;
                GraphEdge leaving;
                // An existing edge into the node is taken to come with its reverse, because both
                // are always added together below.
                if (graph.HasEdge(neighbour, node))
                {
                    arriving = graph.GetEdge(neighbour, node);
                    leaving = graph.GetEdge(node, neighbour);
                }
                else
                {
                    arriving = graph.AddEdge(neighbour, node);
                    leaving = graph.AddEdge(node, neighbour);
                }
                inbound.Add(arriving);
                outbound.Add(leaving);

                // At a Boundary node the chain turns back, so leaving is followed by arriving, the
                // same line in the other direction.
                if (graph[neighbour].Kind == Host.Boundary)
                {
                    graph[arriving].Previous = leaving;
                    graph[leaving].Next = arriving;
                }
            }

            int count = Math.Min(inbound.Count, outbound.Count);
            // Entry index links to the next outgoing and the previous incoming entry, wrapping at
            // both ends. With four neighbours, arriving on entry 3 continues on outbound[0], and
            // leaving on entry 0 follows inbound[3].
            for (int index = 0; index < count; index++)
            {
                GraphEdge arriving = inbound[index];
                GraphEdge leaving = outbound[index];
                if (ReferenceEquals(arriving, inbound[0]))
                {
                    graph[arriving].Next = outbound[index + 1];
                    graph[leaving].Previous = inbound[inbound.Count - 1];
                }
                else if (ReferenceEquals(arriving, inbound[inbound.Count - 1]))
                {
                    graph[arriving].Next = outbound[0];
                    graph[leaving].Previous = inbound[index - 1];
                }
                else
                {
                    graph[arriving].Next = outbound[index + 1];
                    graph[leaving].Previous = inbound[index - 1];
                }
            }
        }
    }

    /// <summary>
    /// Takes as reference the first marker, in list order, at or beyond the origin's parameter. It
    /// then takes the first marker beyond the reference and the last marker before it, and returns
    /// (after, before), or (reference, before) when includeReference is set. These are the nearest
    /// markers only when Markers is in ascending parameter order.
    /// </summary>
    protected (GraphNode, GraphNode) FindEndpoints((GraphNode, double) origin, CutPath path, bool includeReference)
    {
        (GraphNode, double) reference = path.Markers.Where(marker => marker.Item2 >= origin.Item2).First();
        (GraphNode, double) after = path.Markers.Where(marker => marker.Item2 > reference.Item2).First();
        (GraphNode, double) before = path.Markers.Where(marker => marker.Item2 < reference.Item2).Last();

        (GraphNode, double) first = includeReference ? reference : after;
        return (first.Item1, before.Item1);
    }
}
