/// <summary>
/// A vertex of the planar mesher: a point of its documents (the coordinates in the plane), its index in the mesh's vertex
/// list (-1 until it is added) and the marker of the boundary it came from (0 when none).
/// </summary>
internal class BoundaryVertex : Point2D3
{
    private int index = -1;
    /// <summary>The marker of the boundary the vertex came from.</summary>
    internal readonly int marker;

    internal BoundaryVertex(double x, double y)
    {
        this.x = x;
        this.y = y;
    }

    internal BoundaryVertex(double x, double y, int marker) : this(x, y)
    {
        this.marker = marker;
    }

    internal double GetX() => x;

    internal double GetY() => y;

    /// <summary>The index in the mesh's vertex list.</summary>
    internal int Id => index;

    internal int GetIndex() => index;

    internal int GetVertexIndex() => index;

    internal void SetIndex(int value)
    {
        index = value;
    }
}
