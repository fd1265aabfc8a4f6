using System;
using System.Collections.Generic;

/// <summary>
/// An edge of a mesh as the indices of its two end vertices. The key is mutable: Bits writes an
/// element's edge into the array Vertices() hands out, so a key kept in a set is copied first.
/// </summary>
internal sealed class EdgeKey
{
    /// <summary>
    /// Compares edges without regard to their direction, so an edge met from the two triangles
    /// that share it, (a, b) and then (b, a), is one key. It remembers the stored key the last
    /// match was found against (LastMatch), and counts the keys its sets hold (AddedCount) to tell them when to
    /// grow (TryGrow).
    /// </summary>
    public sealed class KeyComparer : IEqualityComparer<EdgeKey>
    {
        /// <summary>The number of keys added to the sets that hash through this comparer.</summary>
        public int AddedCount;

        /// <summary>The stored key of the last match.</summary>
        public EdgeKey LastMatch = new EdgeKey(uint.MaxValue, uint.MaxValue);

        private int bucketCount;

        public KeyComparer(int bucketCount)
        {
            ResetCount(bucketCount);
        }

        /// <summary>The number of buckets the keys are spread over.</summary>
        public int BucketCount
        {
            get { return bucketCount; }
        }

        /// <summary>
        /// Sizes the buckets for the expected number of keys and starts counting again.
        /// </summary>
        public void ResetCount(int expected)
        {
            bucketCount = Math.Max(8, expected);
            AddedCount = 0;
        }

        /// <summary>
        /// True when the keys outnumber the buckets: the buckets are then doubled and the set is
        /// to be filled again.
        /// </summary>
        public bool TryGrow()
        {
            if (AddedCount <= bucketCount)
                return false;
            bucketCount *= 2;
            return true;
        }

        public bool Equals(EdgeKey stored, EdgeKey other)
        {
            if (ReferenceEquals(stored, other))
                return true;
            if (stored == null || other == null)
                return false;
            bool equal = (stored.vertices[0] == other.vertices[0] && stored.vertices[1] == other.vertices[1])
                || (stored.vertices[0] == other.vertices[1] && stored.vertices[1] == other.vertices[0]);
            if (equal)
                LastMatch = stored;
            return equal;
        }

        public int GetHashCode(EdgeKey key)
        {
            uint low = Math.Min(key.vertices[0], key.vertices[1]);
            uint high = Math.Max(key.vertices[0], key.vertices[1]);
            return unchecked((int)(low * 2654435761u) ^ (int)high);
        }
    }

    private readonly uint[] vertices = new uint[2];

    public EdgeKey()
    {
        vertices[0] = uint.MaxValue;
        vertices[1] = uint.MaxValue;
    }

    public EdgeKey(uint first, uint second)
    {
        vertices[0] = first;
        vertices[1] = second;
    }

    /// <summary>
    /// The edge whose two vertices stand at offset in the element view.
    /// </summary>
    public EdgeKey(uint offset, MatrixView view)
    {
        vertices[0] = view[offset];
        vertices[1] = view[offset + 1u];
    }

    /// <summary>The vertex at end 0 or 1.</summary>
    public uint VertexAt(uint end)
    {
        return vertices[end];
    }

    /// <summary>The two vertices, to be written in place.</summary>
    public uint[] Vertices()
    {
        return vertices;
    }

    /// <summary>
    /// Whether the key is an edge: two set vertices that differ.
    /// </summary>
    public bool IsValid()
    {
        return vertices[0] != vertices[1] && vertices[0] != uint.MaxValue && vertices[1] != uint.MaxValue;
    }

    /// <summary>
    /// The length of the edge between the two points of the frame.
    /// </summary>
    public static double EdgeLength(CoordinateFrame frame, uint first, uint second)
    {
        uint dimension = frame.Dimension();
        uint start = frame.PointOffset(first);
        uint end = frame.PointOffset(second);
        double sum = 0.0;
        for (uint index = 0u; index < dimension; index++)
        {
            double delta = frame[end + index] - frame[start + index];
            sum += delta * delta;
        }
        return Math.Sqrt(sum);
    }

    public override bool Equals(object obj)
    {
        EdgeKey other = obj as EdgeKey;
        return other != null && other.vertices[0] == vertices[0] && other.vertices[1] == vertices[1];
    }

    public override int GetHashCode()
    {
        return unchecked((int)(vertices[0] * 2654435761u) ^ (int)vertices[1]);
    }

    public override string ToString()
    {
        return $"{vertices[0]} {vertices[1]}";
    }
}
