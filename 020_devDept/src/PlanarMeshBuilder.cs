using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

/// <summary>
/// The input of the planar mesher: free vertices (the entities), constraint segments (the
/// groups), closed loops (each an outer boundary or a hole) and seed points inside holes.
/// Adding a loop appends its vertices to the entities, numbered by position.
/// </summary>
internal sealed class PlanarMeshBuilder : IDrawingDocument
{
    private readonly List<BoundaryVertex> entities;
    private readonly List<IEntityGroup> groups = new List<IEntityGroup>();
    private readonly List<Point2D3> holes = new List<Point2D3>();
    private readonly List<Group2> layers = new List<Group2>();
    private bool modified;
    private bool locked;

    /// <summary>The loops added, each with its hole flag.</summary>
    internal readonly List<(ContourLoop Loop, bool Hole)> Loops = new List<(ContourLoop, bool)>();

    /// <summary>Set when the caller will give sizes for the segments (mesh sizing on).</summary>
    internal readonly bool Sized;

    public PlanarMeshBuilder()
        : this(0, false)
    {
    }

    public PlanarMeshBuilder(int capacity, bool sized)
    {
        entities = new List<BoundaryVertex>(capacity);
        Sized = sized;
    }

    public List<BoundaryVertex> GetEntities() => entities;

    public List<IEntityGroup> GetGroups() => groups;

    /// <summary>The seed points of the holes.</summary>
    public List<Point2D3> GetPoints() => holes;

    public List<Group2> GetLayers() => layers;

    public bool IsModified() => modified;

    public void SetModified(bool value) => modified = value;

    public bool IsLocked() => locked;

    public void SetLocked(bool value) => locked = value;

    /// <summary>Adds a free vertex, numbered by its position.</summary>
    public void AddVertex(BoundaryVertex vertex)
    {
        vertex.SetIndex(entities.Count);
        entities.Add(vertex);
        modified = true;
    }

    public void Add(BoundaryVertex entity) => AddVertex(entity);

    /// <summary>Adds a constraint segment; its ends must be vertices of the builder.</summary>
    public void AddElement(IEntityGroup segment, bool value)
    {
        groups.Add(segment);
        modified = true;
    }

    public void Add(IEntityGroup group, bool value) => AddElement(group, value);

    public void Add(IEntityGroup group, int index)
    {
        groups.Insert(System.Math.Min(index, groups.Count), group);
        modified = true;
    }

    /// <summary>
    /// Adds a closed loop: its vertices join the entities (keeping their number when it already
    /// is their position), an outer boundary or, with hole, a hole.
    /// </summary>
    public void AddBoundary(ContourLoop loop, bool hole)
    {
        foreach (BoundaryVertex vertex in loop.Vertices)
        {
            vertex.SetIndex(entities.Count);
            entities.Add(vertex);
        }
        Loops.Add((loop, hole));
        modified = true;
    }

    public void Add(ContourLoop loop, bool hole) => AddBoundary(loop, hole);

    public void Add(ContourLoop loop, Point2D3 offset)
    {
        AddBoundary(new ContourLoop(Moved(loop.Vertices, offset), loop.Marker, loop.Convex), false);
    }

    private static List<BoundaryVertex> Moved(IEnumerable<BoundaryVertex> vertices, Point2D3 offset)
    {
        return vertices.Select(v => new BoundaryVertex(v.GetX() + offset.X, v.GetY() + offset.Y)).ToList();
    }

    public void InsertEntities(IEnumerable<BoundaryVertex> vertices, int index, bool select, bool update)
    {
        entities.InsertRange(System.Math.Min(index, entities.Count), vertices);
        Renumber();
    }

    public void InsertEntities(IEnumerable<BoundaryVertex> vertices, int index, Point2D3 offset)
    {
        InsertEntities(Moved(vertices, offset), index, false, false);
    }

    private void Renumber()
    {
        for (int i = 0; i < entities.Count; i++)
        {
            entities[i].SetIndex(i);
        }
        modified = true;
    }

    /// <summary>A new, empty change box (the builder keeps no change log).</summary>
    public Bounds2D GetChangeLog() => new Bounds2D();
}
