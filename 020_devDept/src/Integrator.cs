using System;

/// <summary>
/// Volumes of a mesh's elements, and how many regular elements of the sizes asked for they hold.
/// </summary>
internal sealed class Integrator
{
    public Integrator()
    {
    }

    /// <summary>The volume of the element whose vertices start at id.</summary>
    public double Measure(CoordinateFrame frame, uint id, MatrixView elements)
    {
        double[] origin = frame.PointAt(elements[id]);
        double[][] edges = new double[3][];
        for (uint corner = 1u; corner < 4u; corner++)
        {
            edges[corner - 1u] = new double[3];
            BitPatcher.VectorBetween(origin, frame.PointAt(elements[id + corner]), edges[corner - 1u]);
        }
        return Math.Abs(BitPatcher.TripleProduct(0u, edges[0], 0u, edges[1], 0u, edges[2])) / 6.0;
    }

    /// <summary>
    /// How many regular elements of the mean size at the element's vertices it holds.
    /// </summary>
    public double Measure(CoordinateFrame frame, BufferPair sizes, uint id, MatrixView elements)
    {
        double size = 0.0;
        for (uint corner = 0u; corner < 4u; corner++)
            size += sizes.ValueAt(elements[id + corner]) / 4.0;
        return Count(Measure(frame, id, elements), size);
    }

    /// <summary>
    /// How many regular elements of the size in options the element holds.
    /// </summary>
    public double MeasureTarget(CoordinateFrame frame, Options options, uint id, MatrixView elements)
    {
        return Count(Measure(frame, id, elements), options.GetSize());
    }

    /// <summary>The volume over that of a regular tetrahedron of edge size, a^3 / (6 sqrt 2).</summary>
    private static double Count(double volume, double size)
    {
        if (size <= 0.0)
            return 0.0;
        return volume * 6.0 * Math.Sqrt(2.0) / (size * size * size);
    }
}
