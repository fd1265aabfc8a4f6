/*
 * Tracks two kinds of marks for a meshing step. One is a growable list of per-index boolean flags
 * with a running count of set entries. The other is two EdgeKey hash sets whose comparers count
 * additions and may require a rebuild. Fill resets everything, reserves flag capacity from the
 * largest index in its inputs, then marks indices from an ElementCollector and keys built from a
 * MatrixView. In strict mode, marking a pair also flags its two indices, and a pair reads as
 * marked only when both are flagged. Counts can be written into a StateRecord.
 */
using System;
using System.Collections.Generic;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;

internal class PairSelection : EdgeSelections.SelectionBase
{
    /// <summary>
    /// Number of true entries in flags. Mark and MergeFlags raise it and ClearFlags zeroes it, so
    /// it must only change together with flags.
    /// </summary>
    protected uint setCount;

    public bool
        StrictPairs;

    protected List<bool> flags = new List<bool>();
    public EdgeKey.KeyComparer PrimaryComparer = new EdgeKey.KeyComparer(8);
    protected HashSet<EdgeKey> primaryPairs = new HashSet<EdgeKey>();
    public EdgeKey.KeyComparer SecondaryComparer = new EdgeKey.KeyComparer(8);
    protected HashSet<EdgeKey> secondaryPairs = new HashSet<EdgeKey>();

    public PairSelection(bool bypairOnly)
    {
        setCount = 0u;
        StrictPairs = bypairOnly;
        primaryPairs = new HashSet<EdgeKey>(PrimaryComparer);
        secondaryPairs = new HashSet<EdgeKey>(SecondaryComparer);
    }

    public virtual void Fill(MeshingRun.StateRecord treeRoot, bool bCandidateList)
    {
        Fill(treeRoot.KeptNodes, treeRoot.KeptEdges, bCandidateList);
    }

    public void Fill(ElementCollector firstEdge, MatrixView secondaryLayer, bool bCandidateList)
    {
        uint edgeMax = 0u;
        uint layerMax = 0u;
        ResetAll();
        if (!firstEdge.IsEmpty())
            edgeMax = ArrayCopier2.LargestIndex(firstEdge);
        if (!secondaryLayer.IsEmpty())
            layerMax = RangeMath.MaxIndex(secondaryLayer);
        uint maxIndex = Math.Max(edgeMax, layerMax);
        // Capacity only reserves room; flags stays empty after ResetAll and grows only as Mark
        // appends. Example: largest indices 5 and 9 give capacity 10.
        flags.Capacity = Convert.ToInt32(maxIndex) + 1;
        // The primary comparer is reset with the MatrixView's element count before fresh sets are
        // built on both comparers.
        PrimaryComparer.ResetCount((int) secondaryLayer.ElementCount());
        primaryPairs = new HashSet<EdgeKey>(PrimaryComparer);
        secondaryPairs = new HashSet<EdgeKey>(SecondaryComparer);
        Mark(firstEdge);
        MarkRange2(secondaryLayer, bCandidateList);
    }

    public virtual void ResetAll()
    {
        ClearFlags();
        ClearPairs();
    }

    /// <summary>
    /// Merges another selection's flags through MergeFlags, then copies its primary and secondary
    /// keys into this object's matching sets.
    /// </summary>
    public void MergeInto(EdgeLookup that)
    {
        MergeFlags(that);
        CollectionUtil.CopyKeys(that.primaryPairs, new CollectionUtil.HashSetCopier(primaryPairs));
        CollectionUtil.CopyKeys(that.secondaryPairs, new CollectionUtil.HashSetCopier(secondaryPairs));
    }

    public void ClearFlags()
    {
        flags.Clear();
        setCount = 0U;
    }

    public uint GetSetCount() => setCount;

    public virtual bool IsMarked(uint edgeIndex)
    {
        // Indices past the end of the list read as unmarked, so callers need not size the list
        // first.
        if (edgeIndex < flags.Count)
            return flags[Convert.ToInt32(edgeIndex)];
        return false;
    }

    public virtual bool Mark(uint edgeIndex)
    {
        bool flag = !IsMarked(edgeIndex);
        if (flag)
        {
            // The list is padded with false up to edgeIndex; with 3 entries, marking 6 appends
            // four entries and then sets index 6.
            if (flags.Count <= edgeIndex)
            {
                for (int count = flags.Count; count < edgeIndex + 1U; ++count)
                    flags.Add(false);
            }

            flags[Convert.ToInt32(edgeIndex)] = true;
            ++setCount;
        }

        // Returns true only when the index was newly set, so marking it again leaves setCount
        // unchanged.
        return flag;
    }

    public virtual uint Mark(ElementCollector firstEdge)
    {
        uint before = GetSetCount();
        uint length = firstEdge.Length();
        uint offset = firstEdge.StartOffset();
        for (uint index = 0; index < length; ++index)
        {
            // Reads length consecutive values starting at the collector's start offset and returns
            // how many were newly set.
            Mark(firstEdge.ValueAt(offset));
            ++offset;
        }

        return GetSetCount() - before;
    }

    public uint MergeFlags(EdgeLookup that)
    {
        uint before = GetSetCount();
        int length = Math.Max(flags.Count, that.flags.Count);
        for (int index = flags.Count - 1; index >= length; --index)
            flags.RemoveAt(index);
        // flags is padded with false to the longer list's length. Each true in that.flags is then
        // copied over, and only newly set entries raise setCount and the returned count.
        for (int count = flags.Count; count < length; ++count)
            flags.Add(false);
        int index1 = 0;
        int index2 = 0;
        uint position = 0;
        while (position < that.flags.Count)
        {
            if (that.flags[index2] && !flags[index1])
            {
                flags[index1] = true;
                ++setCount;
            }

            ++position;
            ++index1;
            ++index2;
        }

        return GetSetCount() - before;
    }

    public void CopyFlagsTo(List<bool> runsBit)
    {
        // Only the shorter length is visited and entries are only ever set to true, so runsBit
        // keeps its length and its existing true values.
        uint count = Convert.ToUInt32(Math.Min(flags.Count, runsBit.Count));
        int index1 = 0;
        int index2 = 0;
        for (uint index3 = 0; index3 < count; ++index3)
        {
            if (flags[index1])
                runsBit[index2] = true;
            ++index1;
            ++index2;
        }
    }

    public uint GetUsedLength()
    {
        int index;
        int used = index = flags.Count;
        // Counts back over trailing false entries: flags [T, F, T, F, F] give 3, and an empty or
        // all-false list gives 0.
        while (used != 0 && !flags[--index])
            --used;
        return Convert.ToUInt32(used);
    }

    /// <summary>
    /// Appends every set index in ascending order.
    /// </summary>
    public void ForEachIndex(ElementCollector firstEdge)
    {
        int count = flags.Count;
        for (int index = 0; index < count; ++index)
        {
            if (flags[index])
                firstEdge.Append((uint) index);
        }
    }

    public void ForEachIndex(ValueUtil.IndexVisitor target)
    {
        int count = flags.Count;
        for (int index = 0; index < count; ++index)
        {
            if (flags[index])
                target.Visit((uint) index);
        }
    }

    public HashSet<EdgeKey> GetPairs() => primaryPairs;

    /// <summary>
    /// Sum of both set sizes; Mark and MarkRange2 compare it before and after to learn how many
    /// keys were added.
    /// </summary>
    public uint GetPairCount() => (uint) (primaryPairs.Count + secondaryPairs.Count);

    public override bool IsMarked(EdgeKey key)
    {
        // In strict mode a pair counts as marked only when both its indices are flagged and it is
        // in the primary set. The secondary set is never consulted here.
        if (StrictPairs && (!IsMarked(key.VertexAt(0U)) || !IsMarked(key.VertexAt(1U))))
            return false;
        return primaryPairs.Contains(key);
    }

    /// <summary>
    /// With StrictPairs, both edge indices are flagged even when IsValid then rejects the pair. Returns
    /// true only if either set grew.
    /// </summary>
    public virtual bool Mark(EdgeKey edgePair, bool handleReflectionPair)
    {
        uint before = GetPairCount();
        (EdgeKey, bool) tuple = (new EdgeKey(), false);
        if (StrictPairs)
        {
            Mark(edgePair.VertexAt(0U));
            Mark(edgePair.VertexAt(1U));
        }

        if (!edgePair.IsValid())
            return false;
        // Item2 records whether the key was new to the primary set; the secondary branch below
        // runs only when it is false.
        tuple = (edgePair, primaryPairs.Add(edgePair));
        if (tuple.Item2)
        {
            ++PrimaryComparer.AddedCount;
            // Re-adding every key recomputes hash codes under the comparer's current state after
            // AddedCount changed.
            if (PrimaryComparer.TryGrow())
            {
                HashSet<EdgeKey> keySet = new HashSet<EdgeKey>(primaryPairs);
                primaryPairs.Clear();
                foreach (EdgeKey key in keySet)
                    primaryPairs.Add(key);
            }
        }

        // The secondary set only takes a key the primary set already held, and only when LastMatch's
        // first index equals the key's second.
        if (handleReflectionPair && !tuple.Item2 && PrimaryComparer.LastMatch.VertexAt(0U) == edgePair.VertexAt(1U) && secondaryPairs.Add(edgePair))
        {
            // The secondary set goes through the same count-and-rebuild step as the primary set.
            ++SecondaryComparer.AddedCount;
            if (SecondaryComparer.TryGrow())
            {
                HashSet<EdgeKey> keySet = new HashSet<EdgeKey>(secondaryPairs);
                secondaryPairs.Clear();
                foreach (EdgeKey key in keySet)
                    secondaryPairs.Add(key);
            }
        }

        return GetPairCount() > before;
    }

    /// <summary>
    /// Builds one EdgeKey per element, starting at BaseOffset and stepping by ElementStride. With
    /// count 3, stride 2 and base 10, it uses offsets 10, 12 and 14. Returns the number of keys
    /// added across both sets.
    /// </summary>
    public uint MarkRange2(MatrixView target, bool handleReflectionPair)
    {
        uint before = GetPairCount();
        uint count = target.ElementCount();
        uint stride = target.ElementStride();
        uint offset = target.BaseOffset();
        for (uint index = 0; index < count; ++index)
        {
            Mark(new EdgeKey(offset, target), handleReflectionPair);
            offset += stride;
        }

        return GetPairCount() - before;
    }

    public void ClearPairs()
    {
        primaryPairs?.Clear();
        secondaryPairs?.Clear();
    }

    /// <summary>
    /// Removes the key from both sets but leaves flags and setCount alone, so its indices stay
    /// flagged.
    /// </summary>
    public virtual void Remove(EdgeKey entry)
    {
        primaryPairs.Remove(entry);
        secondaryPairs.Remove(entry);
    }

    public virtual uint MarkRange(MatrixView secondaryLayer, bool handleReflectionPair) =>
        MarkRange2(secondaryLayer, handleReflectionPair);

    public virtual void WritePrimaryCounts(MeshingRun.StateRecord treeRoot)
    {
        // setCount counts flagged indices, not pairs, and is stored next to the primary set's
        // size.
        treeRoot.PrimaryMarkedNodes = setCount;
        treeRoot.PrimaryMarkedPairs = Convert.ToUInt32(primaryPairs.Count);
    }

    public virtual void WriteSecondaryCounts(MeshingRun.StateRecord treeRoot)
    {
        treeRoot.SecondaryMarkedNodes = setCount;
        treeRoot.SecondaryMarkedPairs = Convert.ToUInt32(primaryPairs.Count);
    }
}
