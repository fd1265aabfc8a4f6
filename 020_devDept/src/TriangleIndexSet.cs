/*
 * Stores index triangles as int arrays and can test or apply a remapping of their indices. Clone
 * deep-copies every inner array, while the int[][] constructor keeps the caller's arrays, which
 * Reindex then changes in place.
 */
#nullable disable

using System;
using System.Diagnostics;
using System.Linq;
using devDept.Geometry;

internal sealed class TriangleIndexSet : IIndexObject, ICloneable
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public int[][] triangles;

    public TriangleIndexSet(IndexTriangle a)
    {
        this.triangles = new int[][] { a.ToArray() };
    }

    public TriangleIndexSet(int[][] a)
    {
        this.triangles = a;
    }

    protected TriangleIndexSet(TriangleIndexSet a)
    {
        // Each inner array is copied so that a clone and its source can be reindexed
        // independently.
        var count = a.triangles.Length;
        int[] sourceArray;
        this.triangles = new int[count][];
        for (int j = 0; j < count; ++j)
        {
            sourceArray = a.triangles[j];
            int[] destinationArray = new int[sourceArray.Length];
            Array.Copy(sourceArray, destinationArray, sourceArray.Length);
            this.triangles[j] = destinationArray;
        }
    }

    public object Clone()
    {
        return new TriangleIndexSet(this);
    }

    public bool WouldContainDuplicates(System.Collections.Generic.IReadOnlyList<int> a)
    {
        // True when the mapping merges indices within a triangle. For example, [0, 1, 2] with a =
        // [7, 7, 9] maps to 7, 7, 9, which has two distinct values out of three.
        return this.triangles.Any(new Func<int[], bool>((int[] triangle) => triangle.Length != triangle.Select<int, int>(new Func<int, int>((int index) => a[index])).Distinct().Count()));
    }

    public void Reindex(System.Collections.Generic.IReadOnlyList<int> a)
    {
        foreach (int[] e in this.triangles)
        {
            for (int j = 0; j < e.Length; ++j)
            {
                // Writes each mapped index back into the same array, so anything sharing that
                // array sees the change.
                e[j] = a[e[j]];
            }
        }
    }
}
