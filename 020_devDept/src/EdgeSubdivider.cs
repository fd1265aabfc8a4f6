/// <summary>
/// Derives from agk and, while it is being constructed, reworks each leftover node in base.kke. For
/// each one, the area calculator is given the leftover's two boundary vertices and its point. A
/// non-positive result splits the edge by moving the parent's point to the midpoint and inserting
/// two nodes; a positive one clips the leftover against the next two edges and inserts one node.
/// Every new coordinate takes the next index after the existing gge entries and is appended to gge,
/// and new nodes are appended to ggf with ranks taken from its count.
/// </summary>
internal sealed class EdgeSubdivider : agk
{
	private int nextIndex;

	public EdgeSubdivider(afg input)
		: this(input, (ISketchBuilder)new aof(), (IAreaCalculator)aye.ptu())
	{
	}

	public EdgeSubdivider(afg input, ISketchBuilder builder, IAreaCalculator areaCalculator)
		: base(input, builder, areaCalculator, true)
	{
		// New vertex indices continue from the current count of gge, and capacity for input.kaz
		// more entries is reserved before any are added.
		nextIndex = base.gge.Count;
		base.gge.Capacity = nextIndex + input.kaz;
		// ProcessLeftovers must run after nextIndex is set, since both insert methods take their
		// indices from it.
		ProcessLeftovers();
		ggl();
	}

	private void ProcessLeftovers()
	{
		foreach (TreeNode2 leftover in base.kke)
		{
			TreeNode2 parent = leftover.Parent;
			BoundaryVertex v1 = (BoundaryVertex)(object)leftover.Link.Data;
			BoundaryVertex v2 = (BoundaryVertex)(object)parent.Link.Data;
			// An area of exactly zero also takes the midpoint split, not the clip.
			if (base.kkc.ComputeArea(v1, v2, leftover.Data) <= 0.0)
			{
				InsertVertexPair(leftover, v1, v2);
			}
			else
			{
				ClipLeftover(leftover, v1, v2);
			}
		}
	}

	private void InsertVertexPair(TreeNode2 leftover, BoundaryVertex v1, BoundaryVertex v2)
	{
		Coordinate3 midpoint = leftover.Parent.Data;
		// Example: with v1 at (0,0) and v2 at (4,2), the midpoint becomes (2,1).
		midpoint.x = (v1.x + v2.x) / 2.0;
		midpoint.y = (v1.y + v2.y) / 2.0;
		Coordinate3 vertex = base.kkd.CreateCoordinate(v1.x, v1.y);
		TreeNode2 firstNode = base.kkd.CreateTransaction(leftover.Parent.Data, leftover.Link);
		TreeNode2 secondNode = base.kkd.CreateTransaction(vertex, leftover.Link);
		// The chain leftover, firstNode, secondNode, then the link's former BorderEdge keeps the
		// sibling sequence connected, and secondNode becomes the link's new BorderEdge.
		leftover.Sibling = firstNode;
		firstNode.Sibling = secondNode;
		secondNode.Sibling = leftover.Link.BorderEdge;
		vertex.OutgoingEdge = secondNode;
		leftover.Link.BorderEdge = secondNode;
		base.ggf.Add(firstNode);
		base.ggf.Add(secondNode);
		// Ranks follow list positions after both additions, so the pair gets the count - 1 and the
		// count.
		int num = base.ggf.Count;
		firstNode.Rank = num - 1;
		secondNode.Rank = num;
		vertex.Index = nextIndex++;
		base.gge.Add(vertex);
	}

	private void ClipLeftover(TreeNode2 leftover, BoundaryVertex v1, BoundaryVertex v2)
	{
		Point2D3 data = leftover.Data;
		Point2D3 parentData = leftover.Parent.Data;
		TreeNode2 next = leftover.Parent.Sibling;
		TreeNode2 following = next.Parent.Sibling;
		// parentData and data receive the intersections of the v1-v2 line with the next edge and
		// the following edge.
		GeometryUtils.IntersectLines(v1, v2, next.Data, next.Parent.Data, ref parentData);
		GeometryUtils.IntersectLines(v1, v2, following.Data, following.Parent.Data, ref data);
		// Puts leftover.Parent between next.Parent and following and gives it following's link,
		// then detaches leftover from its parent.
		next.Parent.Sibling = leftover.Parent;
		leftover.Parent.Sibling = following;
		leftover.Parent.Link = following.Link;
		next.Data = leftover.Parent.Data;
		leftover.Parent.Parent = null;
		leftover.Parent = null;
		Coordinate3 vertex = base.kkd.CreateCoordinate(v1.x, v1.y);
		TreeNode2 node = base.kkd.CreateTransaction(vertex, leftover.Link);
		leftover.Sibling = node;
		node.Sibling = leftover.Link.BorderEdge;
		leftover.Link.BorderEdge = node;
		base.ggf.Add(node);
		// Unlike the pair case, the single node's rank is the list count after it has been added.
		node.Rank = base.ggf.Count;
		vertex.Index = nextIndex++;
		base.gge.Add(vertex);
	}
}
