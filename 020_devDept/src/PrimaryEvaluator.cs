using System;

/// <summary>
/// The shape quality of a mesh's elements: the mean ratio 12 (3 V)^(2/3) over the sum of the
/// squared edge lengths, 1 for a regular tetrahedron, 0 for a flat one, negative for an inverted
/// one.
/// </summary>
internal sealed class PrimaryEvaluator
{
    private readonly ModelSource2 source;

    public PrimaryEvaluator(ModelSource2 source)
    {
        this.source = source;
    }

    public double Evaluate(Bits element)
    {
        return Quality(source.Frame, element.Elements(), element.Offset());
    }

    /// <summary>The quality of the element whose vertices start at offset.</summary>
    public static double Quality(CoordinateFrame frame, MatrixView elements, uint offset)
    {
        double[][] points = new double[4][];
        for (uint corner = 0u; corner < 4u; corner++)
            points[corner] = frame.PointAt(elements[offset + corner]);
        double[] a = Difference(points[1], points[0]);
        double[] b = Difference(points[2], points[0]);
        double[] c = Difference(points[3], points[0]);
        double volume = BitPatcher.TripleProduct(0u, a, 0u, b, 0u, c) / 6.0;
        double squares = 0.0;
        for (int first = 0; first < 4; first++)
        {
            for (int second = first + 1; second < 4; second++)
            {
                double length = BitPatcher.Distance(points[first], points[second]);
                squares += length * length;
            }
        }
        if (squares <= 0.0)
            return 0.0;
        return Math.Sign(volume) * 12.0 * Math.Pow(3.0 * Math.Abs(volume), 2.0 / 3.0) / squares;
    }

    private static double[] Difference(double[] end, double[] start)
    {
        double[] vector = new double[3];
        for (int axis = 0; axis < 3 && axis < end.Length; axis++)
            vector[axis] = end[axis] - start[axis];
        return vector;
    }
}
