using System;

/// <summary>
/// The line mesher under SolverHelpers: a node drawn out along a vector or around an axis into a
/// line of nodes, and a polyline cut into segments that follow the sizes asked for at its
/// vertices. The new nodes are appended to the frame; the line's node indices, ends included, to
/// the mesh list. Results: 0, or -199 when the frame cannot grow.
/// </summary>
internal static class SolverCore
{
    /// <summary>
    /// Steps by which each span's length in the size field is summed.
    /// </summary>
    private const int SpanSteps = 64;

    /// <summary>
    /// Draws the node out along the vector (read from vectorStart) in count equal steps, from step
    /// firstStep on; the mesh gets the node and the new ones, last first when reverse.
    /// </summary>
    public static int SampleCurve(CoordinateFrame frame, uint node, double[] vector, uint vectorStart, uint firstStep, uint count, bool reverse, ElementCollector mesh)
    {
        double[] origin = frame.PointAt(node);
        return Sweep(frame, node, firstStep, count, reverse, mesh, (step, point) =>
        {
            for (int axis = 0; axis < point.Length; axis++)
                point[axis] = origin[axis] + vector[vectorStart + axis] * step / count;
        });
    }

    /// <summary>
    /// Turns the node about the axis through center (read from centerStart) in count equal steps
    /// of the rotation, whose direction is the axis and whose length the angle in radians.
    /// </summary>
    public static int SampleSurface(CoordinateFrame frame, uint node, double[] center, double[] rotation, uint centerStart, uint firstStep, uint count, bool reverse, ElementCollector mesh)
    {
        double[] origin = frame.PointAt(node);
        double angle = Math.Sqrt(rotation[0] * rotation[0] + rotation[1] * rotation[1] + rotation[2] * rotation[2]);
        double[] axisDirection = new double[] { rotation[0], rotation[1], rotation[2] };
        ArrayCopier2.Normalize(axisDirection);
        double[] offset = new double[3];
        for (int axis = 0; axis < 3; axis++)
            offset[axis] = origin[axis] - center[centerStart + axis];
        return Sweep(frame, node, firstStep, count, reverse, mesh, (step, point) =>
        {
            // Rodrigues: v cos a + (k x v) sin a + k (k . v)(1 - cos a).
            double a = angle * step / count;
            double cos = Math.Cos(a), sin = Math.Sin(a);
            double dot = BitPatcher.Dot(axisDirection, offset);
            double[] cross =
            {
                axisDirection[1] * offset[2] - axisDirection[2] * offset[1],
                axisDirection[2] * offset[0] - axisDirection[0] * offset[2],
                axisDirection[0] * offset[1] - axisDirection[1] * offset[0]
            };
            for (int axis = 0; axis < 3; axis++)
                point[axis] = center[centerStart + axis] + offset[axis] * cos + cross[axis] * sin + axisDirection[axis] * dot * (1.0 - cos);
        });
    }

    /// <summary>
    /// Cuts the polyline of the vertices (parameters at them in knots, sizes in sizes) into
    /// segments whose lengths follow the sizes: the sizes run linearly along each span, or
    /// geometrically with geometric, and the number of segments is the line's length measured in
    /// them, rounded and kept within minimum and maximum. The inner nodes are appended to the
    /// frame; names gets the nodes from the first vertex to the last, parameters and nodeSizes
    /// their parameters and sizes. tau and displacement leave a straight polyline as it is.
    /// </summary>
    public static int SolveSpan(CoordinateFrame frame, ElementCollector vertices, CopyMode knots, BufferPair sizes, bool geometric, uint minimum, uint maximum, double tau, double displacement, ElementCollector names, CopyMode parameters, BufferPair nodeSizes)
    {
        uint count = vertices.Length();
        names.Clear();
        parameters.Clear();
        nodeSizes.Clear();
        // The length in the size field at the end of each span.
        double[] cumulative = new double[count];
        for (uint span = 0u; span + 1u < count; span++)
        {
            double length = EdgeKey.EdgeLength(frame, vertices.ValueAt(span), vertices.ValueAt(span + 1u));
            double measured = 0.0;
            for (int step = 0; step < SpanSteps; step++)
                measured += length / SpanSteps / Size(sizes.ValueAt(span), sizes.ValueAt(span + 1u), (step + 0.5) / SpanSteps, geometric);
            cumulative[span + 1u] = cumulative[span] + measured;
        }
        double total = cumulative[count - 1u];
        uint segments = (uint)Math.Max(1.0, Math.Round(total));
        segments = Math.Max(segments, Math.Max(minimum, 1u));
        segments = Math.Min(segments, Math.Max(maximum, 1u));
        uint dimension = frame.Dimension();
        uint firstNew = frame.PointCount();
        if (!frame.Reserve(dimension, firstNew + segments, 2u))
            return -199;
        Append(names, parameters, nodeSizes, vertices.ValueAt(0u), knots.ValueAt(0u), sizes.ValueAt(0u));
        uint current = 0u;
        for (uint node = 1u; node < segments; node++)
        {
            double target = total * node / segments;
            while (current + 2u < count && cumulative[current + 1u] < target)
                current++;
            double spanLength = cumulative[current + 1u] - cumulative[current];
            double t = spanLength > 0.0 ? (target - cumulative[current]) / spanLength : 0.0;
            uint start = vertices.ValueAt(current), end = vertices.ValueAt(current + 1u);
            uint index = frame.PointCount();
            if (!frame.SetSize(dimension, index + 1u))
                return -199;
            BitPatcher.Interpolate(t, frame.PointOffset(start), frame, frame.PointOffset(end), frame, frame.PointOffset(index), frame, dimension);
            double parameter = knots.ValueAt(current) + t * (knots.ValueAt(current + 1u) - knots.ValueAt(current));
            Append(names, parameters, nodeSizes, index, parameter, Size(sizes.ValueAt(current), sizes.ValueAt(current + 1u), t, geometric));
        }
        Append(names, parameters, nodeSizes, vertices.ValueAt(count - 1u), knots.ValueAt(count - 1u), sizes.ValueAt(count - 1u));
        return 0;
    }

    /// <summary>The size at t along a span from size first to size second.</summary>
    private static double Size(double first, double second, double t, bool geometric)
    {
        if (geometric && first > 0.0 && second > 0.0)
            return first * Math.Pow(second / first, t);
        return first + t * (second - first);
    }

    private static void Append(ElementCollector names, CopyMode parameters, BufferPair nodeSizes, uint node, double parameter, double size)
    {
        names.Append(node);
        parameters.Append(parameter);
        nodeSizes.Append(size);
    }

    /// <summary>
    /// Appends the count - firstStep new points that place sets for each step, and lists the line.
    /// </summary>
    private static int Sweep(CoordinateFrame frame, uint node, uint firstStep, uint count, bool reverse, ElementCollector mesh, Action<uint, double[]> place)
    {
        uint dimension = frame.Dimension();
        uint first = frame.PointCount();
        if (count == 0u)
            return 0;
        if (!frame.SetSize(dimension, first + count - firstStep))
            return -199;
        ElementCollector line = new ElementCollector();
        line.Append(node);
        double[] point = new double[dimension];
        for (uint step = firstStep + 1u; step <= count; step++)
        {
            uint index = first + step - firstStep - 1u;
            place(step, point);
            BitPatcher.Copy(0u, point, frame.PointOffset(index), frame, dimension);
            line.Append(index);
        }
        for (uint index = 0u; index < line.Length(); index++)
            mesh.Append(line.ValueAt(reverse ? line.Length() - 1u - index : index));
        return 0;
    }
}
