using System;

/// <summary>
/// A triangle of a mesh as its three vertex indices (a face of a tetrahedron, as Bits.GetOppositeFace writes
/// it into Vertices()), with its centroid and unit normal in a frame.
/// </summary>
internal sealed class MeshTriangle
{
    private readonly uint[] vertices = new uint[3];

    public MeshTriangle()
    {
    }

    /// <summary>The three vertices, to be written in place.</summary>
    public uint[] Vertices()
    {
        return vertices;
    }

    /// <summary>The vertex at the corner 0, 1 or 2.</summary>
    public uint VertexAt(uint corner)
    {
        return vertices[corner];
    }

    /// <summary>The centroid of the triangle's points.</summary>
    public void Centroid(CoordinateFrame frame, ref double[] centroid)
    {
        for (int axis = 0; axis < centroid.Length; axis++)
            centroid[axis] = 0.0;
        foreach (uint vertex in vertices)
        {
            double[] point = frame.PointAt(vertex);
            for (int axis = 0; axis < centroid.Length && axis < point.Length; axis++)
                centroid[axis] += point[axis] / 3.0;
        }
    }

    /// <summary>
    /// The unit normal (b - a) x (c - a) of the triangle abc; zero for a degenerate one.
    /// </summary>
    public void Normal(CoordinateFrame frame, double[] normal)
    {
        double[] u = new double[3];
        double[] v = new double[3];
        BitPatcher.VectorBetween(Point3(frame, vertices[0]), Point3(frame, vertices[1]), u);
        BitPatcher.VectorBetween(Point3(frame, vertices[0]), Point3(frame, vertices[2]), v);
        normal[0] = u[1] * v[2] - u[2] * v[1];
        normal[1] = u[2] * v[0] - u[0] * v[2];
        normal[2] = u[0] * v[1] - u[1] * v[0];
        ArrayCopier2.Normalize(normal);
    }

    private static double[] Point3(CoordinateFrame frame, uint vertex)
    {
        double[] point = new double[3];
        double[] coordinates = frame.PointAt(vertex);
        Array.Copy(coordinates, point, Math.Min(3, coordinates.Length));
        return point;
    }
}
