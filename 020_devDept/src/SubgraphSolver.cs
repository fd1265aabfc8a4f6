/*
 * Picks elements from a ModelSource2 and gathers their edges and vertices. UpdateSelection keeps
 * active elements at or below a quality threshold and truncates them to c after a quality sort.
 * AddNeighbourEdges then takes up to e unmarked edges per selected element, ranked by optional
 * length scores. MarkReachable collects the points a selection touches. Elements are located by
 * ElementStart offsets into ElementMatrix, and EdgeLookup marks edges to exclude.
 */
#nullable disable

internal sealed class SubgraphSolver
{
    private readonly ModelSource2 source;
    private readonly EdgeLookup edgeLookup;

    public SubgraphSolver(ModelSource2 a)
    {
        this.source = a;
        // Without an explicit lookup, the excluded edges come from the source's GetKept().
        this.edgeLookup = a.GetKept();
    }

    public SubgraphSolver(ModelSource2 a, EdgeLookup b)
    {
        this.source = a;
        this.edgeLookup = b;
    }

    /// <summary>
    /// Fills d with elements whose QualityOf value is at most a, skipping those flagged true in b, then
    /// sorts them and keeps at most c of them.
    /// </summary>
    public void UpdateSelection(double a, System.Collections.Generic.List<bool> b, uint c, ElementCollector d)
    {
        uint num = this.source.SlotCount();
        uint num2 = System.Convert.ToUInt32(b.Count);
        uint num3 = 0u;
        // Clearing comes first, so d never keeps entries from an earlier call, and c = 0 leaves it
        // empty.
        d.Clear();
        if (c == 0u)
        {
            return;
        }
        if (num2 > 0u)
        {
            num3 = 0u;
        }
        // num3 advances on every pass, so it always equals num4. b masks only the first b.Count
        // slots, and every slot past its end is considered.
        for (uint num4 = 0u; num4 < num; num4 += 1u)
        {
            if (num4 < num2 && b[(int)num3])
            {
                num3 += 1u;
            }
            else
            {
                if (this.source.IsActive(num4))
                {
                    if (this.source.QualityOf(num4) <= a)
                    {
                        d.Append(num4);
                    }
                }
                num3 += 1u;
            }
        }
        if (d.IsEmpty())
        {
            return;
        }
        VisitedMarks marks = new VisitedMarks(this.source.GetQualities());
        // c is clamped to the candidate count so Resize only shrinks d. For example, 10 candidates
        // and c = 3 keep the first 3 in the comparer's order.
        c = System.Math.Min(c, d.Length());
        if (4u * c < d.Length() && d.Length() > 64u)
        {
            ArrayOps2.SortBetween(d.StartOffset(), d.EndOffset(), d, marks.Comparer);
        }
        else
        {
            ArrayOps2.SortBetween(d.StartOffset(), d.EndOffset(), d, marks.Comparer);
        }
        d.Resize(c);
    }

    /// <summary>
    /// Fills f with up to e edge ids per element of a, each id being element × NBR_EDGES + local
    /// edge. With d nonzero, each edge is scored by its length times d; the length is relative,
    /// using c, when b is set. With d zero, every score stays 0.0.
    /// </summary>
    public void AddNeighbourEdges(ElementCollector a, bool b, bool c, int d, uint e, ElementCollector f)
    {
        // The list is reused across elements. num4 counts this element's entries, overwriting
        // older slots and growing the list only when needed, so slots past num4 are stale.
        System.Collections.Generic.List<System.ValueTuple<double, uint>> list = new System.Collections.Generic.List<System.ValueTuple<double, uint>>();
        EdgeKey.KeyComparer comparer = new EdgeKey.KeyComparer(8);
        System.Collections.Generic.HashSet<EdgeKey> hashSet = new System.Collections.Generic.HashSet<EdgeKey>(comparer);
        double num = 0.0;
        uint edgeCount = System.Convert.ToUInt32(Bits.BoundaryDefaults.NBR_EDGES);
        f.Clear();
        for (uint index = a.StartOffset(); index != a.EndOffset(); index += 1u)
        {
            uint element = a.ValueAt(index);
            uint num2 = this.source.ElementStart(element);
            uint num3 = Bits.EdgeCount(num2);
            EdgeKey edge = new EdgeKey();
            uint num4 = 0u;
            uint num5 = 0u;
            while (num5 < num3)
            {
                Bits.GetEdgeVertices(num5, num2, (MatrixView)this.source.ElementMatrix, 0u, edge.Vertices());
                // hashSet holds edges already emitted, so an edge shared by two selected elements
                // is emitted once, for the first of them.
                if (!hashSet.Contains(edge))
                {
                    if (!this.edgeLookup.IsMarked(edge))
                    {
                        if (d != 0)
                        {
                            if (b)
                            {
                                num = this.source.RelativeEdgeLength(edge, c);
                            }
                            else
                            {
                                num = this.source.EdgeLength(edge);
                            }
                            num *= (double)d;
                        }
                        if ((int)num4 >= list.Count)
                        {
                            list.Insert(System.Convert.ToInt32(num4), new System.ValueTuple<double, uint>(num, num5));
                        }
                        else
                        {
                            list[System.Convert.ToInt32(num4)] = new System.ValueTuple<double, uint>(num, num5);
                        }
                        num4 += 1u;
                    }
                }
                num5 += 1u;
            }
            if (num4 > 0u)
            {
                // Only the first num4 entries belong to this element, so only they are sorted;
                // KeyComparer decides the order.
                list.Sort(0, (int)num4, new KeyComparer());
                uint limit = System.Math.Min(num4, e);
                // Example: element 5 with local edge 2 gives 5 × NBR_EDGES + 2.
                uint num6 = element * edgeCount;
                for (uint num7 = 0u; num7 < limit; num7 += 1u)
                {
                    uint arg = list[System.Convert.ToInt32(num7)].Item2;
                    // edge still holds the last edge scanned, so the chosen edge's vertices are
                    // fetched again before it is recorded.
                    Bits.GetEdgeVertices(arg, num2, (MatrixView)this.source.ElementMatrix, 0u, edge.Vertices());
                    f.Append(num6 + arg);
                    EdgeKey t = new EdgeKey(edge.VertexAt(0u), edge.VertexAt(1u));
                    // Only newly added edges advance the comparer counter. When TryGrow reports true,
                    // every entry is re-added so the set hashes under the comparer's current
                    // state.
                    if (hashSet.Add(t))
                    {
                        comparer.AddedCount++;
                        _ = comparer.BucketCount;
                        if (comparer.TryGrow())
                        {
                            // Entries are copied out first because Clear would otherwise lose them
                            // before they can be re-added.
                            System.Collections.Generic.HashSet<EdgeKey> other = new System.Collections.Generic.HashSet<EdgeKey>(hashSet);
                            hashSet.Clear();
                            foreach (EdgeKey item in other)
                            {
                                hashSet.Add(item);
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Resizes b to PointCount entries, then appends each value reached from the elements of a once, in
    /// first-seen order.
    /// </summary>
    public void MarkReachable(ElementCollector a, System.Collections.Generic.List<bool> b, ElementCollector c)
    {
        uint num = this.source.PointCount();
        c.Clear();
        // Trimming and padding keep the entries below PointCount, so a point already true from an
        // earlier call is not appended again, and c receives only newly reached points. Example: b
        // = [false, true, false] with PointCount 5 grows to five entries, and element vertices 1
        // and 3 then add only 3.
        for (int i = b.Count - 1; (long)i >= (long)((ulong)num); i--)
        {
            b.RemoveAt(i);
        }
        for (int i = b.Count; (long)i < (long)((ulong)num); i++)
        {
            b.Add(false);
        }
        for (uint index = a.StartOffset(); index != a.EndOffset(); index += 1u)
        {
            // An element's VertexCount vertices sit consecutively in ElementMatrix starting at
            // ElementStart, hence the increment per vertex.
            uint num2 = this.source.ElementStart(a.ValueAt(index));
            uint num3 = Bits.VertexCount(num2);
            for (uint num4 = 0u; num4 < num3; num4 += 1u)
            {
                uint num5 = this.source.ElementMatrix.ValueAt(num2);
                if (!b[System.Convert.ToInt32(num5)])
                {
                    b[System.Convert.ToInt32(num5)] = true;
                    c.Append(num5);
                }
                num2 += 1u;
            }
        }
    }

    public void SortElements(ElementCollector a)
    {
        // Sorts the whole range of a in place with the same quality comparer that UpdateSelection
        // uses.
        VisitedMarks marks = new VisitedMarks(this.source.GetQualities());
        ArrayOps2.SortBetween(a.StartOffset(), a.EndOffset(), a, marks.Comparer);
    }
}
