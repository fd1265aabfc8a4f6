using System;
using System.Collections.Generic;

/// <summary>
/// A tetrahedral mesh as the mesh improvers read it: its points (Frame), its elements of four
/// vertices (Elements, with flags for the slots in use), the neighbours across each element's
/// faces (Adjacency), the size asked for at each point (Rates), each element's shape quality, and
/// the edges and nodes that must be kept (GetKept).
/// </summary>
internal class ModelSource2
{
    /// <summary>
    /// The elements, one row of four vertex indices each.
    /// </summary>
    public sealed class ElementTable : MatrixView
    {
        /// <summary>The number of element slots.</summary>
        public uint Size()
        {
            return ElementCount();
        }

        /// <summary>The position of the element's first vertex.</summary>
        public uint IdAt(uint index)
        {
            return RowOffset(index);
        }
    }

    /// <summary>
    /// The element across each face of each element, uint.MaxValue on the mesh's boundary; face
    /// side is the one opposite the element's corner side.
    /// </summary>
    public sealed class NeighborTable
    {
        private readonly uint[] neighbors;

        public NeighborTable(ElementTable elements)
        {
            uint corners = (uint)Bits.BoundaryDefaults.NBR_BOUNDARIES;
            neighbors = new uint[elements.Size() * corners];
            Dictionary<(uint, uint, uint), uint> open = new Dictionary<(uint, uint, uint), uint>();
            uint[] face = new uint[3];
            for (uint element = 0u; element < elements.Size(); element++)
            {
                for (uint side = 0u; side < corners; side++)
                {
                    neighbors[element * corners + side] = uint.MaxValue;
                    Bits.GetOppositeFace(side, elements.IdAt(element), elements, 0u, face);
                    Array.Sort(face);
                    (uint, uint, uint) key = (face[0], face[1], face[2]);
                    if (open.TryGetValue(key, out uint other))
                    {
                        neighbors[element * corners + side] = other / corners;
                        neighbors[other] = element;
                        open.Remove(key);
                    }
                    else
                        open[key] = element * corners + side;
                }
            }
        }

        public uint NeighborAt(uint side, uint element)
        {
            return neighbors[element * (uint)Bits.BoundaryDefaults.NBR_BOUNDARIES + side];
        }
    }

    public readonly SparseSlotArray Frame;

    public readonly ElementTable Elements = new ElementTable();

    public NeighborTable Adjacency;

    public readonly BufferPair Rates;

    private readonly List<bool> active = new List<bool>();

    private readonly CopyMode qualities = new CopyMode();

    private readonly EdgeLookup kept = new EdgeLookup(false);

    /// <summary>
    /// The mesh of the points, the elements (four vertex indices each) and the sizes at the points;
    /// all elements in use.
    /// </summary>
    public ModelSource2(SparseSlotArray frame, MatrixView elements, BufferPair rates)
    {
        Frame = frame;
        Rates = rates;
        Elements.TryCopy(elements);
        Adjacency = new NeighborTable(Elements);
        qualities.Resize(Elements.Size());
        for (uint element = 0u; element < Elements.Size(); element++)
        {
            active.Add(true);
            qualities.SetAt(element, PrimaryEvaluator.Quality(frame, Elements, Elements.IdAt(element)));
        }
    }

    /// <summary>The elements as one list of vertex indices.</summary>
    public MatrixView ElementMatrix
    {
        get { return Elements; }
    }

    public SparseSlotArray GetSlotArray()
    {
        return Frame;
    }

    public CoordinateFrame GetFrame()
    {
        return Frame;
    }

    public MatrixView GetMatrix()
    {
        return Elements;
    }

    /// <summary>The flags of the element slots in use.</summary>
    public List<bool> GetSelection()
    {
        return active;
    }

    /// <summary>The edges and nodes that must be kept.</summary>
    public EdgeLookup GetKept()
    {
        return kept;
    }

    /// <summary>The number of points.</summary>
    public uint PointCount()
    {
        return Frame.Count();
    }

    /// <summary>The number of element slots.</summary>
    public uint SlotCount()
    {
        return Elements.Size();
    }

    public uint ActiveCount()
    {
        uint count = 0u;
        foreach (bool flag in active)
        {
            if (flag)
                count++;
        }
        return count;
    }

    public bool IsActive(uint element)
    {
        return element < active.Count && active[(int)element];
    }

    /// <summary>The position of the element's first vertex.</summary>
    public uint ElementStart(uint element)
    {
        return Elements.IdAt(element);
    }

    /// <summary>The shape quality of each element, 1 for a regular one.</summary>
    public CopyMode GetQualities()
    {
        return qualities;
    }

    /// <summary>The element's shape quality.</summary>
    public double QualityOf(uint element)
    {
        return qualities.ValueAt(element);
    }

    /// <summary>The edge's length.</summary>
    public double EdgeLength(EdgeKey edge)
    {
        return EdgeKey.EdgeLength(Frame, edge.VertexAt(0u), edge.VertexAt(1u));
    }

    /// <summary>
    /// The edge's length measured in the sizes at its ends (1 when they agree); with invert a
    /// length above 1 is turned over, so the result stays at or below 1.
    /// </summary>
    public double RelativeEdgeLength(EdgeKey edge, bool invert)
    {
        return InterpolationMath.ComputeRatio(EdgeLength(edge), Rates.ValueAt(edge.VertexAt(0u)), Rates.ValueAt(edge.VertexAt(1u)), invert);
    }

    /// <summary>
    /// The listed elements' rows, into rows (four indices each).
    /// </summary>
    public void CopyRows(ElementCollector elementIds, MatrixView rows)
    {
        uint width = (uint)Bits.BoundaryDefaults.NBR_BOUNDARIES;
        rows.SetSize(width, elementIds.Length());
        for (uint index = 0u; index < elementIds.Length(); index++)
            BitPatcher.Copy(Elements.IdAt(elementIds.ValueAt(index)), Elements, rows.RowOffset(index), rows, width);
    }

    /// <summary>
    /// The shape qualities of the elements given as rows, into qualities; false when one is at or
    /// below the least quality accepted.
    /// </summary>
    public bool ComputeQualities(MatrixView rows, CopyMode qualities, double least)
    {
        if (!qualities.Resize(rows.ElementCount()))
            return false;
        bool accepted = true;
        for (uint row = 0u; row < rows.ElementCount(); row++)
        {
            double quality = PrimaryEvaluator.Quality(Frame, rows, rows.RowOffset(row));
            qualities.SetAt(row, quality);
            if (quality <= least)
                accepted = false;
        }
        return accepted;
    }

    /// <summary>
    /// Puts the elements given as rows (with their qualities) in place of the listed ones, which
    /// are no longer in use, and lists the new elements in newIds; false when they cannot be held.
    /// </summary>
    public bool ReplaceElements(ElementCollector oldIds, MatrixView rows, CopyMode rowQualities, ElementCollector newIds)
    {
        uint width = (uint)Bits.BoundaryDefaults.NBR_BOUNDARIES;
        uint first = Elements.Size();
        if (!Elements.SetSize(width, first + rows.ElementCount()) || !qualities.Resize(first + rows.ElementCount()))
            return false;
        for (uint index = 0u; index < oldIds.Length(); index++)
            active[(int)oldIds.ValueAt(index)] = false;
        for (uint row = 0u; row < rows.ElementCount(); row++)
        {
            BitPatcher.Copy(rows.RowOffset(row), rows, Elements.IdAt(first + row), Elements, width);
            qualities.SetAt(first + row, rowQualities.ValueAt(row));
            active.Add(true);
            newIds.Append(first + row);
        }
        Adjacency = new NeighborTable(Elements);
        return true;
    }

    /// <summary>
    /// Takes the vertex out of the mesh: its point's slot is freed.
    /// </summary>
    public void RemoveVertex(uint vertex)
    {
        Frame.MarkUsed(vertex);
    }

    /// <summary>
    /// How many of the vertices at positions [start, end) of the view are nodes to be kept.
    /// </summary>
    public uint CountInRange(uint start, MatrixView view, uint end)
    {
        uint count = 0u;
        for (uint position = start; position < end; position++)
        {
            if (kept.IsMarked(view[position]))
                count++;
        }
        return count;
    }
}
