using System;

/// <summary>
/// Finds points in a tetrahedral mesh: the element that holds a point, with the point's
/// coordinates in it, and the mesh vertex nearest a point. The search runs over the elements'
/// bounding boxes, built once by BuildBoxes.
/// </summary>
internal sealed class TetraMeshSearch
{
    private readonly CoordinateFrame frame;

    private readonly MatrixView elements;

    private readonly ElementCollector targets;

    private double[][] boxes = new double[0][];

    /// <summary>
    /// The search over the points of frame and the elements (four vertex indices each); a point
    /// counts as a mesh vertex where targets maps it (not to uint.MaxValue). The new elements are
    /// not searched.
    /// </summary>
    public TetraMeshSearch(CoordinateFrame frame, MatrixView elements, MatrixView newElements, ElementCollector targets)
    {
        this.frame = frame;
        this.elements = elements;
        this.targets = targets;
    }

    /// <summary>The elements searched.</summary>
    public MatrixView Elements()
    {
        return elements;
    }

    /// <summary>A copy of the point's coordinates.</summary>
    public double[] PointAt(uint point)
    {
        return frame.PointAt(point);
    }

    /// <summary>Builds the elements' bounding boxes.</summary>
    public void BuildBoxes()
    {
        uint count = elements.ElementCount();
        boxes = new double[count][];
        for (uint element = 0u; element < count; element++)
        {
            double[] box = { double.MaxValue, double.MaxValue, double.MaxValue, double.MinValue, double.MinValue, double.MinValue };
            for (uint corner = 0u; corner < 4u; corner++)
            {
                double[] point = frame.PointAt(elements[elements.RowOffset(element) + corner]);
                for (int axis = 0; axis < 3; axis++)
                {
                    box[axis] = Math.Min(box[axis], point[axis]);
                    box[axis + 3] = Math.Max(box[axis + 3], point[axis]);
                }
            }
            boxes[element] = box;
        }
    }

    /// <summary>
    /// The mesh vertex nearest the point, uint.MaxValue when there is none.
    /// </summary>
    public uint NearestVertex(double[] point)
    {
        uint nearest = uint.MaxValue;
        double best = double.MaxValue;
        for (uint vertex = 0u; vertex < frame.PointCount(); vertex++)
        {
            if (vertex < targets.Length() && targets.ValueAt(vertex) == uint.MaxValue)
                continue;
            double distance = BitPatcher.Distance(point, frame.PointAt(vertex));
            if (distance < best)
            {
                best = distance;
                nearest = vertex;
            }
        }
        return nearest;
    }

    /// <summary>
    /// Looks for the element that holds the point, within tolerance of its faces: its index goes
    /// to element, the point's coordinates along its edges from corner 0 to coordinates (the
    /// weights of corners 1 to 3). With clamp, coordinates just outside are brought onto the
    /// element. False when no element holds the point.
    /// </summary>
    public bool FindElement(double[] point, ref uint element, double[] coordinates, double tolerance, bool clamp, PointSearchScratch scratch)
    {
        for (uint candidate = 0u; candidate < boxes.Length; candidate++)
        {
            double[] box = boxes[candidate];
            double margin = tolerance * Math.Max(1.0, box[3] - box[0] + box[4] - box[1] + box[5] - box[2]);
            bool inBox = true;
            for (int axis = 0; axis < 3 && inBox; axis++)
                inBox = point[axis] >= box[axis] - margin && point[axis] <= box[axis + 3] + margin;
            if (!inBox || !Locate(candidate, point, coordinates))
                continue;
            double last = 1.0 - coordinates[0] - coordinates[1] - coordinates[2];
            if (coordinates[0] < -tolerance || coordinates[1] < -tolerance || coordinates[2] < -tolerance || last < -tolerance)
                continue;
            if (clamp)
            {
                for (int axis = 0; axis < 3; axis++)
                    coordinates[axis] = Math.Max(0.0, coordinates[axis]);
                double sum = coordinates[0] + coordinates[1] + coordinates[2];
                if (sum > 1.0)
                {
                    for (int axis = 0; axis < 3; axis++)
                        coordinates[axis] /= sum;
                }
            }
            element = candidate;
            return true;
        }
        return false;
    }

    /// <summary>
    /// Solves point = p0 + c0 (p1 - p0) + c1 (p2 - p0) + c2 (p3 - p0) by Cramer's rule; false for
    /// a flat element.
    /// </summary>
    private bool Locate(uint element, double[] point, double[] coordinates)
    {
        uint offset = elements.RowOffset(element);
        double[] origin = frame.PointAt(elements[offset]);
        double[][] edges = new double[3][];
        for (uint corner = 1u; corner < 4u; corner++)
        {
            edges[corner - 1u] = new double[3];
            BitPatcher.VectorBetween(origin, frame.PointAt(elements[offset + corner]), edges[corner - 1u]);
        }
        double[] target = new double[3];
        BitPatcher.VectorBetween(origin, point, target);
        double determinant = BitPatcher.TripleProduct(0u, edges[0], 0u, edges[1], 0u, edges[2]);
        if (determinant == 0.0)
            return false;
        coordinates[0] = BitPatcher.TripleProduct(0u, target, 0u, edges[1], 0u, edges[2]) / determinant;
        coordinates[1] = BitPatcher.TripleProduct(0u, edges[0], 0u, target, 0u, edges[2]) / determinant;
        coordinates[2] = BitPatcher.TripleProduct(0u, edges[0], 0u, edges[1], 0u, target) / determinant;
        return true;
    }
}
