using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

/// <summary>
/// A triangle mesh of the parameter plane (Z unused) under edit: on top of the collapses of
/// <see cref="MeshEditor"/>, validity in the plane (counter-clockwise, non-degenerate
/// triangles), edge flips, the removal of vertices of degree three and the ordered rings around
/// a vertex.
/// </summary>
internal sealed class EditableMesh : MeshEditor
{
    public EditableMesh(Point3D[] vertices, IndexTriangle[] triangles)
        : base(vertices, triangles)
    {
    }

    /// <summary>True when the three points turn counter-clockwise with a non-negligible area.</summary>
    public bool IsValidTriangle(int first, int second, int third)
    {
        if (first == second || second == third || third == first)
        {
            return false;
        }
        Point3D a = Vertices[first];
        Point3D b = Vertices[second];
        Point3D c = Vertices[third];
        double cross = (b.X - a.X) * (c.Y - a.Y) - (b.Y - a.Y) * (c.X - a.X);
        double scale = System.Math.Max(Point2D.DistanceSquared(a, b), System.Math.Max(Point2D.DistanceSquared(b, c), Point2D.DistanceSquared(c, a)));
        return cross > scale * 1e-12;
    }

    public bool IsValidTriangle(IndexTriangle triangle) => IsValidTriangle(triangle.V1, triangle.V2, triangle.V3);

    /// <summary>
    /// Flips the edge from vertex to edge.V2 between its two triangles to the other diagonal of
    /// their quad. False for a border edge or an edge no longer there.
    /// </summary>
    public bool Flip(int vertex, SharedEdge edge)
    {
        SharedEdge current = GetEdge(vertex, edge.V2);
        if (current == null || current.Mum < 0 || current.Dad < 0)
        {
            return false;
        }
        int[] quad = Quad(Triangles[current.Mum], Triangles[current.Dad], vertex, edge.V2);
        if (GetEdge(quad[1], quad[3]) != null)
        {
            return false;
        }
        int mum = current.Mum;
        int dad = current.Dad;
        // The edge table is changed in place, not made again (ImproveByFlipping walks it as it
        // flips): the diagonal q0-q2 gives way to q1-q3, q0-q1 passes from mum to dad and q2-q3
        // from dad to mum.
        SharedEdges[System.Math.Min(quad[0], quad[2])].Remove(current);
        SharedEdges[System.Math.Min(quad[1], quad[3])].AddLast(new SharedEdge(System.Math.Max(quad[1], quad[3]), mum) { Dad = dad });
        Pass(GetEdge(quad[0], quad[1]), mum, dad);
        Pass(GetEdge(quad[2], quad[3]), dad, mum);
        Adjacency[quad[0]].Remove(mum);
        Adjacency[quad[2]].Remove(dad);
        Adjacency[quad[1]].Add(dad);
        Adjacency[quad[3]].Add(mum);
        Triangles[mum] = new IndexTriangle(quad[1], quad[2], quad[3]);
        Triangles[dad] = new IndexTriangle(quad[3], quad[0], quad[1]);
        return true;
    }

    /// <summary>Gives the edge's triangle from to the triangle to.</summary>
    private static void Pass(SharedEdge edge, int from, int to)
    {
        if (edge.Mum == from)
        {
            edge.Mum = to;
        }
        else
        {
            edge.Dad = to;
        }
    }

    /// <summary>True for an inner vertex with exactly three triangles around it.</summary>
    public bool Dissolvable3(int vertex)
    {
        if (IsVertexDead(vertex) || Adjacency[vertex].Count != 3)
        {
            return false;
        }
        foreach (int neighbour in Neighbours(vertex))
        {
            SharedEdge edge = GetEdge(vertex, neighbour);
            if (edge == null || edge.Dad < 0)
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>Replaces the three triangles of the vertex by the one of its neighbours; the vertex dies.</summary>
    public void Dissolve3(int vertex)
    {
        int[] ring = Cell(vertex);
        int[] slots = Adjacency[vertex].ToArray();
        foreach (int t in slots)
        {
            DeleteTriangle(t, true);
        }
        deadVertex[vertex] = true;
        ReplaceTriangle(slots[0], new IndexTriangle(ring[0], ring[1], ring[2]));
    }

    /// <summary>Orders the triangles of the vertex so that each shares an edge with the next, counter-clockwise.</summary>
    public void SortAdjacency(int vertex)
    {
        List<int> triangles = Adjacency[vertex];
        if (triangles.Count < 2)
        {
            return;
        }
        // Start from a triangle with no predecessor (a border fan), else from any.
        int start = triangles[0];
        foreach (int t in triangles)
        {
            int after = TriangleTopology.NextVertex(Triangles[t], vertex);
            if (!triangles.Any(o => o != t && Before(o, vertex) == after))
            {
                start = t;
                break;
            }
        }
        var sorted = new List<int> { start };
        var left = new HashSet<int>(triangles);
        left.Remove(start);
        int current = start;
        while (left.Count > 0)
        {
            // The next triangle starts (after the centre) with the vertex the current ends with.
            int before = Before(current, vertex);
            int next = left.FirstOrDefault(o => TriangleTopology.NextVertex(Triangles[o], vertex) == before);
            if (!left.Contains(next))
            {
                next = left.First();
            }
            sorted.Add(next);
            left.Remove(next);
            current = next;
        }
        triangles.Clear();
        triangles.AddRange(sorted);
    }

    /// <summary>The vertex of the triangle that comes before the centre in its winding.</summary>
    private int Before(int triangle, int vertex) => TriangleTopology.NextVertex(Triangles[triangle], TriangleTopology.NextVertex(Triangles[triangle], vertex));

    /// <summary>The neighbours of the vertex in order around it (counter-clockwise).</summary>
    public int[] Cell(int vertex)
    {
        SortAdjacency(vertex);
        var ring = new List<int>();
        foreach (int t in Adjacency[vertex])
        {
            int after = TriangleTopology.NextVertex(Triangles[t], vertex);
            int before = TriangleTopology.NextVertex(Triangles[t], after);
            if (ring.Count == 0)
            {
                ring.Add(after);
            }
            if (!ring.Contains(before))
            {
                ring.Add(before);
            }
        }
        return ring.ToArray();
    }

    /// <summary>Kills a vertex no triangle uses any more.</summary>
    public void DeleteOrphanVertex(int vertex)
    {
        deadVertex[vertex] = true;
        Adjacency[vertex].Clear();
    }
}
