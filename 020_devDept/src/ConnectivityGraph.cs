/*
 * Holds a half-edge mesh as lists of vertices, half-edges and faces. Each half-edge links to its
 * twin (Parent), the next half-edge around its face (Sibling), its start vertex (Data) and its
 * face (Link), and a negative id or Rank marks an entry as unused. IsConsistent checks these
 * links, CompleteBoundary gives each twinless half-edge an outer twin, and GetEdges yields one
 * Reference per twin pair. The getters return the live lists, so edits made through them change
 * the graph.
 */
using System.Collections.Generic;

internal class ConnectivityGraph
{
	protected List<Coordinate3> vertices;
	protected List<TreeNode2> halfEdges;
	protected List<NodeLink> faces;

	public ConnectivityGraph() : this(true)
	{
	}

	/// <summary>
	/// With allocate false the lists stay null, and a derived class must assign them before any
	/// member reads them.
	/// </summary>
	protected ConnectivityGraph(bool allocate)
	{
		if (allocate)
		{
			vertices = new List<Coordinate3>();
			halfEdges = new List<TreeNode2>();
			faces = new List<NodeLink>();
		}
	}

	public List<Coordinate3> GetVertices()
	{
		return vertices;
	}

	public List<TreeNode2> GetHalfEdges()
	{
		return halfEdges;
	}

	public List<NodeLink> GetFaces()
	{
		return faces;
	}

	public IEnumerable<ICounters> GetEdges()
	{
		return BuildEdgeList();
	}

	/// <summary>
	/// Returns false at the first broken link. checkNext adds the Sibling checks, and face loops
	/// are walked only when maxFaceSize is also positive.
	/// </summary>
	public virtual bool IsConsistent(bool checkNext, int maxFaceSize)
	{
		foreach (Coordinate3 vertex in vertices)
		{
			if (vertex.Id >= 0)
			{
				if (vertex.HalfEdge == null)
					return false;
				if (vertex.GetHalfEdge().GetData().Id != vertex.Id)
					return false;
			}
		}

		foreach (NodeLink face in faces)
		{
			if (face.GetId() >= 0)
			{
				if (face.HalfEdge == null)
					return false;
				if (face.Id != face.HalfEdge.Link.Id)
					return false;
			}
		}

		foreach (TreeNode2 edge in halfEdges)
		{
			if (edge.Rank >= 0)
			{
				if (edge.Parent == null)
					return false;
				if (edge.Data == null)
					return false;
				if (edge.Link == null)
					return false;
				if (checkNext && edge.Sibling == null)
					return false;
			}
		}

		foreach (TreeNode2 edge in halfEdges)
		{
			if (edge.Rank >= 0)
			{
				TreeNode2 twin = edge.Parent;
				TreeNode2 next = edge.Sibling;
				if (edge.Rank != twin.Parent.Rank)
					return false;
				if (checkNext)
				{
					if (next.Data.Id != twin.Data.Id)
						return false;
					if (next.Parent.Sibling.Data.Id != edge.Parent.Data.Id)
						return false;
				}
			}
		}

		if (checkNext && maxFaceSize > 0)
		{
			foreach (NodeLink face in faces)
			{
				if (face.Id >= 0)
				{
					TreeNode2 start = face.HalfEdge;
					TreeNode2 current = start.Sibling;
					int rank = start.Rank;
					// Steps along Sibling until the walk comes back to the start's Rank. A
					// triangle closes after two iterations; a loop longer than maxFaceSize fails.
					for (int count = 0; current.Rank != rank && count < maxFaceSize; current = current.Sibling, count++)
					{
					}
					if (current.Rank != rank)
						return false;
				}
			}
		}

		return true;
	}

	public void CompleteBoundary()
	{
		Dictionary<int, TreeNode2> boundary = new Dictionary<int, TreeNode2>();
		foreach (TreeNode2 edge in halfEdges)
		{
			if (edge.Parent == null)
			{
				// The outer twin starts where the inner half-edge ends and is keyed by that
				// vertex, so two twinless half-edges ending at one vertex make Add throw.
				TreeNode2 twin = new TreeNode2(edge.Sibling.Data, NodeLink.Outer);
				edge.Parent = twin;
				twin.Parent = edge;
				boundary.Add(twin.Data.Id, twin);
			}
		}

		int rank = halfEdges.Count;
		foreach (TreeNode2 twin in boundary.Values)
		{
			twin.Rank = rank++;
			// Each outer twin's next is the outer twin that starts at its own end, which is the
			// inner half-edge's start vertex.
			twin.Sibling = boundary[twin.Parent.Data.Id];
			halfEdges.Add(twin);
		}
	}

	protected virtual IEnumerable<ICounters> BuildEdgeList()
	{
		List<ICounters> edges = new List<ICounters>(halfEdges.Count / 2);
		foreach (TreeNode2 edge in halfEdges)
		{
			TreeNode2 twin = edge.Parent;
			// Only the lower-Rank half of each pair adds a Reference, so ranks 3 and 7 give one
			// edge. Every half-edge needs a twin here, as CompleteBoundary provides.
			if (edge.Rank < twin.Rank)
				edges.Add(new Reference(edge.Data.Id, twin.Data.Id));
		}
		return edges;
	}
}
