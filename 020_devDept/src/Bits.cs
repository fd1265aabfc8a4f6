using System;

/// <summary>
/// One tetrahedron of a mesh: its four vertex indices stand at an offset of the element view
/// (a MatrixView of four indices an element). The static members read an element's corners,
/// edges and faces from such an offset.
/// </summary>
internal sealed partial class Bits
{
    /// <summary>The corners and edges of a tetrahedron.</summary>
    public enum BoundaryDefaults
    {
        NBR_BOUNDARIES = 4,
        NBR_EDGES = 6
    }

    /// <summary>The two corners of each of the six edges.</summary>
    private static readonly uint[,] edgeCorners = { { 0, 1 }, { 1, 2 }, { 2, 0 }, { 0, 3 }, { 1, 3 }, { 2, 3 } };

    /// <summary>
    /// The three corners of the face opposite each corner, in the order that turns the face's
    /// normal (b - a) x (c - a) toward the corner on a positively oriented element.
    /// </summary>
    private static readonly uint[,] faceCorners = { { 1, 3, 2 }, { 0, 2, 3 }, { 0, 3, 1 }, { 0, 1, 2 } };

    /// <summary>
    /// The solid angle a corner of a regular tetrahedron spans, arccos(23/27): what each corner of
    /// an element counts for at its vertex, against the 4 pi around an inner vertex.
    /// </summary>
    private static readonly double regularCornerAngle = Math.Acos(23.0 / 27.0);

    private readonly uint offset;

    private readonly MatrixView elements;

    /// <summary>
    /// The element whose indices start at offset in the view.
    /// </summary>
    public Bits(uint offset, MatrixView elements)
    {
        this.offset = offset;
        this.elements = elements;
    }

    /// <summary>The position of the element's first vertex in the view.</summary>
    public uint Offset()
    {
        return offset;
    }

    /// <summary>The view the element stands in.</summary>
    public MatrixView Elements()
    {
        return elements;
    }

    /// <summary>The number of indices the element at offset spans.</summary>
    public static uint GetSpan(uint offset)
    {
        return (uint)BoundaryDefaults.NBR_BOUNDARIES;
    }

    /// <summary>The number of edges of the element at offset.</summary>
    public static uint EdgeCount(uint offset)
    {
        return (uint)BoundaryDefaults.NBR_EDGES;
    }

    /// <summary>The number of vertices of the element at offset.</summary>
    public static uint VertexCount(uint offset)
    {
        return (uint)BoundaryDefaults.NBR_BOUNDARIES;
    }

    /// <summary>
    /// Writes the two vertices of the element's edge into target from targetStart.
    /// </summary>
    public static void GetEdgeVertices(uint edge, uint offset, MatrixView elements, uint targetStart, uint[] target)
    {
        target[targetStart] = elements[offset + edgeCorners[edge, 0]];
        target[targetStart + 1] = elements[offset + edgeCorners[edge, 1]];
    }

    /// <summary>
    /// Writes the three vertices of the face opposite the corner into target from targetStart.
    /// </summary>
    public static void GetOppositeFace(uint corner, uint offset, MatrixView elements, uint targetStart, uint[] target)
    {
        for (uint index = 0u; index < 3u; index++)
            target[targetStart + index] = elements[offset + faceCorners[corner, index]];
    }

    /// <summary>
    /// The height of a regular tetrahedron over its edge, times 3: sqrt(6).
    /// </summary>
    public static double Sqrt6()
    {
        return Math.Sqrt(6.0);
    }

    /// <summary>
    /// What the corner of the element at offset counts for in the solid angle sum of its vertex:
    /// the corner of a regular tetrahedron.
    /// </summary>
    public static double Weight(uint offset, uint corner)
    {
        return regularCornerAngle;
    }
}
