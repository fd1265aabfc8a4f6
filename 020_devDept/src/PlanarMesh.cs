using System.Collections.Generic;

/// <summary>
/// The result of the planar mesher: its vertices, each numbered by its position, and its
/// triangles (cells), counter-clockwise.
/// </summary>
internal sealed class PlanarMesh : IDocumentContent
{
    private readonly List<BoundaryVertex> vertices;
    private readonly List<MeshCell> cells;

    public PlanarMesh(List<BoundaryVertex> vertices, List<MeshCell> cells)
    {
        this.vertices = vertices;
        this.cells = cells;
    }

    public ICollection<BoundaryVertex> GetEntities() => vertices;

    public ICollection<MeshCell> GetLabels() => cells;

    public IEnumerable<Reference> GetReferences() => new List<Reference>();

    public ICollection<Marker2> GetMarkers() => new List<Marker2>();

    public IList<Point2D3> GetPoints() => new List<Point2D3>();

    public Bounds2D GetBounds() => new Bounds2D();

    /// <summary>Numbers the vertices by their position again.</summary>
    public void Normalize()
    {
        for (int i = 0; i < vertices.Count; i++)
        {
            vertices[i].SetIndex(i);
        }
    }

    public void Apply(EditOptions options, bool value)
    {
        Normalize();
    }
}
