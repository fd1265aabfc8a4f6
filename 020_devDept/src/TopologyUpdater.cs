/*
 * Builds a planar edge graph from horizontal and vertical cut paths. Each horizontal cut with
 * positive X extent gets two endpoint nodes, joined by two half-edges whose Next and Previous
 * point at each other. Every vertical cut that crosses it gets a crossing node spliced into both
 * cuts. Each cut's Markers set records its nodes with a parameter: X for horizontal cuts, Y for
 * vertical ones. FindBridgingPair reads those markers to find the neighbours a crossing falls
 * between, and a horizontal cut that gains no crossing has its endpoint nodes removed again.
 */
using System;
using System.Linq;

internal sealed class TopologyUpdater : ProcessorBase
{
	public override void Dispose()
	{
		base.Dispose();
	}

	public override void Update()
	{
		foreach (CircleSweep sweep in HorizontalSweeps)
		{
			foreach (CutPath cut in sweep.Paths)
			{
				double start = sweep.Evaluate(cut.StartParameter).X;
				double end = sweep.Evaluate(cut.EndParameter).X;
				if (end - start > 0d)
				{
					cut.IsSplit = true;
					Vector33 startPoint = new Vector33(sweep.Evaluate(cut.StartParameter));
					GraphNode startNode = AddVertex(startPoint, cut, startPoint.X);
					Vector33 endPoint = new Vector33(sweep.Evaluate(cut.EndParameter));
					GraphNode endNode = AddVertex(endPoint, cut, endPoint.X);

					GraphEdge forward = Mesh.AddEdge(startNode, endNode);
					GraphEdge backward = Mesh.AddEdge(endNode, startNode);
					Mesh[forward].Next = backward;
					Mesh[backward].Next = forward;
					Mesh[forward].Previous = backward;
					Mesh[backward].Previous = forward;

					foreach (CircleSweep other in VerticalSweeps)
					{
						// Only vertical sweeps starting strictly inside this cut's X range, with
						// cuts whose Y range strictly contains this sweep's Y, produce crossings.
						if (start < other.Start.X && other.Start.X < end)
						{
							foreach (CutPath otherCut in other.Paths)
							{
								double low = other.Evaluate(otherCut.StartParameter).Y;
								double high = other.Evaluate(otherCut.EndParameter).Y;
								if (low < sweep.Start.Y && sweep.Start.Y < high)
								{
									// A vertical cut gets its endpoint nodes on its first crossing
									// only. No edge joins them, so that crossing links to them
									// directly.
									if (!otherCut.IsSplit)
									{
										Vector33 lowPoint = new Vector33(other.Evaluate(otherCut.StartParameter));
										AddVertex(lowPoint, otherCut, lowPoint.Y);
										Vector33 highPoint = new Vector33(other.Evaluate(otherCut.EndParameter));
										AddVertex(highPoint, otherCut, highPoint.Y);
										otherCut.IsSplit = true;
									}

									// The probe only carries the crossing parameter, since
									// FindBridgingPair compares Item2 alone.
									GraphNode probe = Mesh.CreateNode();
									Vector33 crossing = new Vector33(other.Start.X, sweep.Start.Y, sweep.Start.Z);
									ValueTuple<GraphNode, GraphNode> horizontal = FindBridgingPair(new ValueTuple<GraphNode, double>(probe, crossing.X), cut);
									ValueTuple<GraphNode, GraphNode> vertical = FindBridgingPair(new ValueTuple<GraphNode, double>(probe, crossing.Y), otherCut);
									// Item2 is the lower neighbour and Item1 the upper, so first
									// to second and third to fourth run in increasing parameter.
									InsertEdgeAtPoint(crossing, horizontal.Item2, horizontal.Item1, vertical.Item2, vertical.Item1, cut, otherCut);
								}
							}
						}
					}

					// Exactly two markers means the cut crossed nothing, so its endpoint nodes and
					// edges are removed.
					if (cut.Markers.Count == 2)
					{
						ActiveNodes.Remove(startNode);
						ActiveNodes.Remove(endNode);
						Mesh.DetachEdges(startNode);
						Mesh.DetachEdges(endNode);
						Mesh.RemoveNode(startNode);
						Mesh.RemoveNode(endNode);
					}
				}
			}
		}
	}

	protected GraphNode AddVertex(Vector33 position, CutPath cut, double parameter)
	{
		GraphNode node = Mesh.AddNode();
		Mesh[node].Position = position;
		Mesh[node].Kind = Host.Endpoint;
		cut.Markers.Add(new ValueTuple<GraphNode, double>(node, parameter));
		ActiveNodes.Add(node);
		return node;
	}

	/// <summary>
	/// Splits edge first–second at a new crossing node, and splits third–fourth too when it exists.
	/// This gives four spokes of two half-edges each, after which the old half-edges are removed.
	/// </summary>
	protected void InsertEdgeAtPoint(Vector33 point, GraphNode first, GraphNode second, GraphNode third, GraphNode fourth, CutPath horizontalCut, CutPath verticalCut)
	{
		GraphNode node = Mesh.AddNode();
		Mesh[node].Position = point;
		Mesh[node].Kind = Host.Crossing;

		GraphEdge forward = Mesh.GetEdge(first, second);
		GraphEdge backward = Mesh.GetEdge(second, first);
		GraphEdge forwardNext = Mesh[forward].Next;
		GraphEdge forwardPrevious = Mesh[forward].Previous;
		GraphEdge backwardNext = Mesh[backward].Next;
		GraphEdge backwardPrevious = Mesh[backward].Previous;

		GraphEdge crossForwardNext = new GraphEdge();
		GraphEdge crossForwardPrevious = new GraphEdge();
		GraphEdge crossBackwardNext = new GraphEdge();
		GraphEdge crossBackwardPrevious = new GraphEdge();
		GraphEdge crossForward = new GraphEdge();
		GraphEdge crossBackward = new GraphEdge();

		bool hasCrossEdge = Mesh.HasEdge(third, fourth);
		if (hasCrossEdge)
		{
			crossForward = Mesh.GetEdge(third, fourth);
			crossBackward = Mesh.GetEdge(fourth, third);
			crossForwardNext = Mesh[crossForward].Next;
			crossForwardPrevious = Mesh[crossForward].Previous;
			crossBackwardNext = Mesh[crossBackward].Next;
			crossBackwardPrevious = Mesh[crossBackward].Previous;
		}

		GraphEdge firstToNode = Mesh.AddEdge(first, node);
		GraphEdge nodeToThird = Mesh.AddEdge(node, third);
		GraphEdge thirdToNode = Mesh.AddEdge(third, node);
		GraphEdge nodeToSecond = Mesh.AddEdge(node, second);
		GraphEdge secondToNode = Mesh.AddEdge(second, node);
		GraphEdge nodeToFourth = Mesh.AddEdge(node, fourth);
		GraphEdge fourthToNode = Mesh.AddEdge(fourth, node);
		GraphEdge nodeToFirst = Mesh.AddEdge(node, first);

		// Where an old half-edge's neighbour was its own twin, as on a lone segment, the link
		// moves to the new half-edge at that end, because the twin is about to be removed.
		if (ReferenceEquals(forwardPrevious, backward))
			forwardPrevious = nodeToFirst;
		if (ReferenceEquals(forwardNext, backward))
			forwardNext = secondToNode;
		if (ReferenceEquals(backwardPrevious, forward))
			backwardPrevious = nodeToSecond;
		if (ReferenceEquals(backwardNext, forward))
			backwardNext = firstToNode;

		if (hasCrossEdge)
		{
			if (ReferenceEquals(crossForwardPrevious, crossBackward))
				crossForwardPrevious = nodeToThird;
			if (ReferenceEquals(crossForwardNext, crossBackward))
				crossForwardNext = fourthToNode;
			if (ReferenceEquals(crossBackwardPrevious, crossForward))
				crossBackwardPrevious = nodeToFourth;
			if (ReferenceEquals(crossBackwardNext, crossForward))
				crossBackwardNext = thirdToNode;
		}
		else
		{
			crossForwardNext = fourthToNode;
			crossForwardPrevious = nodeToThird;
			crossBackwardNext = thirdToNode;
			crossBackwardPrevious = nodeToFourth;
		}

		// Arriving from first leaves toward third, from third toward second, from second toward
		// fourth, and from fourth toward first.
		Mesh[forwardPrevious].Next = firstToNode;
		Mesh[firstToNode].Previous = forwardPrevious;
		Mesh[firstToNode].Next = nodeToThird;
		Mesh[nodeToThird].Previous = firstToNode;
		Mesh[nodeToThird].Next = crossBackwardNext;
		Mesh[crossBackwardNext].Previous = nodeToThird;
		Mesh[crossForwardPrevious].Next = thirdToNode;
		Mesh[thirdToNode].Previous = crossForwardPrevious;
		Mesh[thirdToNode].Next = nodeToSecond;
		Mesh[nodeToSecond].Previous = thirdToNode;
		Mesh[nodeToSecond].Next = forwardNext;
		Mesh[forwardNext].Previous = nodeToSecond;
		Mesh[backwardPrevious].Next = secondToNode;
		Mesh[secondToNode].Previous = backwardPrevious;
		Mesh[secondToNode].Next = nodeToFourth;
		Mesh[nodeToFourth].Previous = secondToNode;
		Mesh[nodeToFourth].Next = crossForwardNext;
		Mesh[crossForwardNext].Previous = nodeToFourth;
		Mesh[crossBackwardPrevious].Next = fourthToNode;
		Mesh[fourthToNode].Previous = crossBackwardPrevious;
		Mesh[fourthToNode].Next = nodeToFirst;
		Mesh[nodeToFirst].Previous = fourthToNode;
		Mesh[nodeToFirst].Next = backwardNext;
		Mesh[backwardNext].Previous = nodeToFirst;

		Mesh.RemoveHalfEdge(first, second);
		Mesh.RemoveHalfEdge(second, first);
		if (hasCrossEdge)
		{
			Mesh.RemoveHalfEdge(third, fourth);
			Mesh.RemoveHalfEdge(fourth, third);
		}

		horizontalCut.Markers.Add(new ValueTuple<GraphNode, double>(node, point.X));
		verticalCut.Markers.Add(new ValueTuple<GraphNode, double>(node, point.Y));
	}

	/// <summary>
	/// Returns (upper, lower), the markers whose parameters strictly enclose the probe's, or two
	/// nulls when none do. It first tries the two greatest markers, removing and re-adding the top
	/// one to read the second, then scans neighbouring pairs from the end.
	/// </summary>
	protected ValueTuple<GraphNode, GraphNode> FindBridgingPair(ValueTuple<GraphNode, double> probe, CutPath cut)
	{
		GraphNode upper = null;
		GraphNode lower = null;

		ValueTuple<GraphNode, double> highest = cut.Markers.Max;
		cut.Markers.Remove(highest);
		ValueTuple<GraphNode, double> secondHighest = cut.Markers.Max;
		cut.Markers.Add(highest);

		if (highest.Item2 > probe.Item2 && secondHighest.Item2 < probe.Item2)
		{
			upper = highest.Item1;
			lower = secondHighest.Item1;
		}
		else
		{
			ValueTuple<GraphNode, double>[] ordered = cut.Markers.ToArray();
			for (int index = ordered.Length - 1; index > 0; index--)
			{
				if (ordered[index].Item2 > probe.Item2 && ordered[index - 1].Item2 < probe.Item2)
				{
					upper = ordered[index].Item1;
					lower = ordered[index - 1].Item1;
					break;
				}
			}
		}

		return new ValueTuple<GraphNode, GraphNode>(upper, lower);
	}
}
