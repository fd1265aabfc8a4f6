/*
 * Splits an axis-aligned segment at a fixed coordinate into a binary tree of sub-segments whose
 * end vertices form one linked chain. Split adds two children that share a middle vertex, and
 * GetLeaves and GetEndpoints walk the leaves in order. A horizontal node spans x over Domain at y
 * equal to Coordinate, and a vertical one spans y at that x.
 */
using System;
using System.Collections.Generic;
using devDept.Geometry;
using devDept.Eyeshot.Entities;

sealed class SegmentNode
{
	public SegmentNode LeftChild = null;
	public SegmentNode RightChild = null;
	public readonly Axis Axis;
	public readonly Interval Domain;
	public double Coordinate;
	public readonly TrimVertex StartVertex;
	public readonly TrimVertex EndVertex;
	public bool? Tag;

	/// <param name="dir">The direction of the partition line</param>
	public SegmentNode(Interval intv, double level, Axis dir, TrimVertex start = null, TrimVertex end = null)
	{
		this.Domain = intv;
		this.Axis = dir;
		this.Coordinate = level;

		this.StartVertex = start ?? (dir == Axis.Horizontal ? new TrimVertex(this.Domain.Low, this.Coordinate) : new TrimVertex(this.Coordinate, this.Domain.Low));
		this.EndVertex = end ?? (dir == Axis.Horizontal ? new TrimVertex(this.Domain.High, this.Coordinate) : new TrimVertex(this.Coordinate, this.Domain.High));

		if (dir == Axis.Horizontal)
		{
			this.StartVertex.right = this.EndVertex;
			this.EndVertex.left = this.StartVertex;
		}
		else
		{
			this.StartVertex.up = this.EndVertex;
			this.EndVertex.down = this.StartVertex;
		}
	}

	public bool IsLeaf()
	{
		// Split always sets both children together, so testing LeftChild alone is enough.
		return LeftChild == null;
	}

	public void Split(double position, out SegmentNode front, out SegmentNode remaning)
	{
		if (!IsLeaf())
		{
			// Splitting an already split node is allowed only at its existing split position,
			// within 1e-12, and returns the existing children; any other position throws.
			if (Math.Abs(position - LeftChild.Domain.High) > 1e-12)
				throw new Exception(StringTable.GetString(-1373582846));
			front = LeftChild;
			remaning = RightChild;
			return;
		}

		LeftChild = new SegmentNode(new Interval(Domain.Low, position), Coordinate, Axis, this.StartVertex);
		// The right child starts at the left child's newly made end vertex, so the middle vertex
		// is shared. Building both children relinks the chain from start, through the middle, to
		// end.
		RightChild = new SegmentNode(new Interval(position, Domain.High), Coordinate, Axis, LeftChild.EndVertex, EndVertex);
		front = LeftChild;
		remaning = RightChild;
		front.Tag = Tag;
		remaning.Tag = Tag;
		LeftChild.EndVertex.inside = Tag;
	}

	private void CollectEndpoints(List<TrimVertex> nodes, bool first)
	{
		if (IsLeaf())
		{
			nodes.Add(first ? StartVertex : EndVertex);
			return;
		}

		// Example: domain [0,4] split at 1, with its right part split at 3, gives leaves [0,1],
		// [1,3] and [3,4]. Forward walks add the end vertices 1, 3 and 4 from left to right;
		// reverse walks add the start vertices 3, 1 and 0 from right to left.
		if (first)
		{
			RightChild.CollectEndpoints(nodes, true);
			LeftChild.CollectEndpoints(nodes, true);
		}
		else
		{
			LeftChild.CollectEndpoints(nodes, false);
			RightChild.CollectEndpoints(nodes, false);
		}
	}

	/// <param name="closed">true to leave out the extra outer end point that starts the list</param>
	/// <param name="listfirst">true to list the nodes from the end to the start</param>
	public TrimVertex[] GetEndpoints(bool closed, bool listfirst)
	{
		List<TrimVertex> tmp = new List<TrimVertex>();
		if (!closed)
			tmp.Add(listfirst ? EndVertex : StartVertex);

		CollectEndpoints(tmp, listfirst);

		return tmp.ToArray();
	}
	private void CollectLeaves(List<SegmentNode> partitions, SegmentNode node)
	{
		if (node.IsLeaf())
		{
			partitions.Add(node);
			return;
		}

		CollectLeaves(partitions, node.LeftChild);
		CollectLeaves(partitions, node.RightChild);
	}

	public SegmentNode[] GetLeaves()
	{
		List<SegmentNode> tmp = new List<SegmentNode>();

		CollectLeaves(tmp, this);

		return tmp.ToArray();
	}

	public Line ToLine()
	{
		if (Axis != Axis.Horizontal)
			return new Line(Coordinate, Domain.Low, Coordinate, Domain.High);
		return new Line(Domain.Low, Coordinate, Domain.High, Coordinate);
	}
}
