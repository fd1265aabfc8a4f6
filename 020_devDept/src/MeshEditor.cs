using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

/// <summary>
/// Edits a triangle mesh in place: edge collapses and triangle replacements, with the triangles of
/// each vertex and the edge table (each edge with its one or two triangles) kept up to date. Dead
/// triangles and vertices keep their slots until <see cref="Apply"/> compacts the mesh.
/// </summary>
internal class MeshEditor
{
    public Point3D[] Vertices;
    public IndexTriangle[] Triangles;
    /// <summary>The edges filed under their lower vertex (see Utility.GetEdgesWithoutDuplicates).</summary>
    public LinkedList<SharedEdge>[] SharedEdges;
    /// <summary>The live triangles of each vertex.</summary>
    public List<int>[] Adjacency;
    protected bool[] deadTriangle;
    protected bool[] deadVertex;

    public MeshEditor(Point3D[] vertices, IndexTriangle[] triangles)
    {
        Vertices = vertices;
        Triangles = triangles.Select(t => new IndexTriangle(t.V1, t.V2, t.V3)).ToArray();
        deadTriangle = new bool[Triangles.Length];
        deadVertex = new bool[Vertices.Length];
        Adjacency = new List<int>[Vertices.Length];
        for (int v = 0; v < Vertices.Length; v++)
        {
            Adjacency[v] = new List<int>();
        }
        for (int t = 0; t < Triangles.Length; t++)
        {
            foreach (int v in Triangles[t].ToArray())
            {
                Adjacency[v].Add(t);
            }
        }
        RebuildEdges();
    }

    /// <summary>Makes the edge table again from the live triangles.</summary>
    protected void RebuildEdges()
    {
        var live = new List<int>();
        for (int t = 0; t < Triangles.Length; t++)
        {
            if (!deadTriangle[t])
            {
                live.Add(t);
            }
        }
        Utility.GetEdgesWithoutDuplicates(Triangles, Vertices.Length, live, out SharedEdges);
    }

    public bool IsVertexDead(int vertex) => deadVertex[vertex];

    /// <summary>The edge between the two vertices, or null.</summary>
    public SharedEdge GetEdge(int first, int second)
    {
        if (first == second || deadVertex[first] || deadVertex[second])
        {
            return null;
        }
        return Utility.GetEdge(System.Math.Min(first, second), System.Math.Max(first, second), SharedEdges);
    }

    /// <summary>
    /// Collapses the edge from vertex to edge.V2 into vertex, moved to position. False when the
    /// edge no longer exists.
    /// </summary>
    public bool Collapse(int vertex, SharedEdge edge, Point3D position)
    {
        return Collapse(vertex, edge.V2, position);
    }

    /// <summary>
    /// Merges source into target, placed at position: the triangles on their edge die, the others
    /// of source move to target. False, with nothing changed, when they share no edge or the merge
    /// would join the mesh at more than the edge (more than two common neighbours).
    /// </summary>
    public bool Collapse(int target, int source, Point3D position)
    {
        SharedEdge edge = GetEdge(target, source);
        if (edge == null)
        {
            return false;
        }
        var targetNeighbours = Neighbours(target);
        int common = Neighbours(source).Count(targetNeighbours.Contains);
        if (common > (edge.Dad < 0 ? 1 : 2))
        {
            return false;
        }
        Point3D moved = (Point3D)Vertices[target].Clone();
        moved.X = position.X;
        moved.Y = position.Y;
        moved.Z = position.Z;
        Vertices[target] = moved;
        foreach (int t in Adjacency[source].ToArray())
        {
            IndexTriangle triangle = Triangles[t];
            if (triangle.V1 == target || triangle.V2 == target || triangle.V3 == target)
            {
                DeleteTriangle(t, false);
                continue;
            }
            triangle.ReplaceVertexIndex(source, target);
            Adjacency[target].Add(t);
        }
        Adjacency[source].Clear();
        deadVertex[source] = true;
        RebuildEdges();
        return true;
    }

    /// <summary>The vertices sharing a live triangle with the given one.</summary>
    protected HashSet<int> Neighbours(int vertex)
    {
        var result = new HashSet<int>();
        foreach (int t in Adjacency[vertex])
        {
            foreach (int v in Triangles[t].ToArray())
            {
                if (v != vertex)
                {
                    result.Add(v);
                }
            }
        }
        return result;
    }

    /// <summary>Kills a triangle; the edge table is refreshed unless keepSlot says more changes follow.</summary>
    public void DeleteTriangle(int triangle, bool keepSlot)
    {
        if (deadTriangle[triangle])
        {
            return;
        }
        deadTriangle[triangle] = true;
        foreach (int v in Triangles[triangle].ToArray())
        {
            Adjacency[v].Remove(triangle);
        }
        if (!keepSlot)
        {
            RebuildEdges();
        }
    }

    /// <summary>Puts a triangle in a (freed) slot.</summary>
    public void ReplaceTriangle(int slot, IndexTriangle triangle)
    {
        if (!deadTriangle[slot])
        {
            foreach (int v in Triangles[slot].ToArray())
            {
                Adjacency[v].Remove(slot);
            }
        }
        Triangles[slot] = triangle;
        deadTriangle[slot] = false;
        foreach (int v in triangle.ToArray())
        {
            deadVertex[v] = false;
            if (!Adjacency[v].Contains(slot))
            {
                Adjacency[v].Add(slot);
            }
        }
        RebuildEdges();
    }

    /// <summary>
    /// Drops the dead triangles and, with removeUnused, the vertices no live triangle uses, and
    /// renumbers the rest.
    /// </summary>
    public void Apply(bool removeUnused)
    {
        var used = new bool[Vertices.Length];
        var triangles = new List<IndexTriangle>();
        for (int t = 0; t < Triangles.Length; t++)
        {
            if (deadTriangle[t])
            {
                continue;
            }
            triangles.Add(Triangles[t]);
            foreach (int v in Triangles[t].ToArray())
            {
                used[v] = true;
            }
        }
        var map = new int[Vertices.Length];
        var vertices = new List<Point3D>();
        for (int v = 0; v < Vertices.Length; v++)
        {
            if (removeUnused ? !used[v] : deadVertex[v] && !used[v])
            {
                map[v] = -1;
                continue;
            }
            map[v] = vertices.Count;
            vertices.Add(Vertices[v]);
        }
        foreach (IndexTriangle triangle in triangles)
        {
            triangle.V1 = map[triangle.V1];
            triangle.V2 = map[triangle.V2];
            triangle.V3 = map[triangle.V3];
        }
        Vertices = vertices.ToArray();
        Triangles = triangles.ToArray();
        deadTriangle = new bool[Triangles.Length];
        deadVertex = new bool[Vertices.Length];
        Adjacency = new List<int>[Vertices.Length];
        for (int v = 0; v < Vertices.Length; v++)
        {
            Adjacency[v] = new List<int>();
        }
        for (int t = 0; t < Triangles.Length; t++)
        {
            foreach (int v in Triangles[t].ToArray())
            {
                Adjacency[v].Add(t);
            }
        }
        RebuildEdges();
    }

    /// <summary>
    /// The four vertices around the edge the two triangles share, in the winding of both: the
    /// triangles are (q0, q1, q2) and (q2, q3, q0), so the edge is q0-q2.
    /// </summary>
    public static int[] Quad(IndexTriangle mum, IndexTriangle dad)
    {
        int[] first = mum.ToArray();
        int[] second = dad.ToArray();
        var shared = first.Where(second.Contains).ToArray();
        return Quad(mum, dad, shared[0], shared[1]);
    }

    public static int[] Quad(IndexTriangle mum, IndexTriangle dad, int first, int second)
    {
        // In mum's winding the edge runs p -> q; the quad starts at q.
        int p = TriangleTopology.NextVertex(mum, first) == second ? first : second;
        int q = p == first ? second : first;
        int mumApex = mum.GetThirdVertex(first, second);
        int dadApex = dad.GetThirdVertex(first, second);
        return new[] { q, mumApex, p, dadApex };
    }
}
