/// <summary>
/// A vertex of the planar mesher: its coordinates in the plane, its index in the mesh's vertex
/// list (-1 until it is added) and the marker of the boundary it came from (0 when none).
/// </summary>
internal class BoundaryVertex
{
    /// <summary>The coordinates.</summary>
    internal double hyz;
    internal double hza;

    private int index = -1;
    /// <summary>The marker of the boundary the vertex came from.</summary>
    internal readonly int marker;

    internal BoundaryVertex(double x, double y)
    {
        hyz = x;
        hza = y;
    }

    internal BoundaryVertex(double x, double y, int marker) : this(x, y)
    {
        this.marker = marker;
    }

    internal double X { get { return hyz; } set { hyz = value; } }

    internal double Y { get { return hza; } set { hza = value; } }

    internal double GetX() => hyz;

    internal double GetY() => hza;

    internal double hzd() => hyz;

    internal double hzf() => hza;

    /// <summary>The index in the mesh's vertex list.</summary>
    internal int Id => index;

    internal int GetIndex() => index;

    internal int hzb() => index;

    internal void SetIndex(int value)
    {
        index = value;
    }
}
