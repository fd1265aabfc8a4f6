using System.Collections.Generic;

/// <summary>
/// The distance tests of the offset of bulge polylines: whether a point keeps the offset distance
/// from a loop (an offset piece that comes nearer to a source loop than the offset is dropped).
/// </summary>
internal static class BoundaryEvaluator
{
    /// <summary>Points nearer than the offset by less than this still keep it.</summary>
    private const double Tolerance = 1e-5;

    /// <summary>
    /// True when <paramref name="point"/> lies at least <paramref name="offset"/> (less the
    /// tolerance) from every segment of <paramref name="contour"/>; only the segments whose boxes
    /// the spatial index <paramref name="index"/> finds within the offset of the point are measured,
    /// <paramref name="scratch"/> serving as the search's stack.
    /// </summary>
    public static bool uwq(Contour3 contour, double offset, Graph index, Vector2 point, List<uint> scratch)
    {
        double reach = offset - Tolerance;
        List<uint> near = new List<uint>();
        index.txb(point.tum() - offset, point.tuo() - offset, point.tum() + offset, point.tuo() + offset, near, scratch);
        int count = (int)contour.VertexCount();
        foreach (uint segment in near)
        {
            BulgeVertex start = contour[(int)segment];
            BulgeVertex end = contour[((int)segment + 1) % count];
            Vector2 closest = ArcBuilder.qrt(start, end, point);
            if (Vector2.tut(Vector2.tux(point, closest)) < reach)
                return false;
        }
        return true;
    }
}
