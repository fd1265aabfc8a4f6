using System;

/// <summary>
/// Fills, extremes, sums and norms over the mesh stores and plain arrays. A position handed with a
/// store is an absolute position in it.
/// </summary>
internal static class ArrayCopier2
{
    /// <summary>Sets the first count items to value.</summary>
    public static void Fill<T>(T value, T[] items, uint count)
    {
        for (uint index = 0u; index < count; index++)
            items[index] = value;
    }

    /// <summary>Sets count edges from start on to value.</summary>
    public static void Fill(EdgeKey value, uint start, Slice items, uint count)
    {
        for (uint index = 0u; index < count; index++)
            items[start + index] = value;
    }

    /// <summary>Sets count indices from start on to value.</summary>
    public static void Fill(uint value, uint start, ElementCollector items, uint count)
    {
        for (uint index = 0u; index < count; index++)
            items[start + index] = value;
    }

    /// <summary>Sets every index of the collector to value.</summary>
    public static void Fill(uint value, ElementCollector items)
    {
        Fill(value, items.StartOffset(), items, items.Length());
    }

    /// <summary>Multiplies every index of the collector by factor.</summary>
    public static void MultiplyBy(uint factor, ElementCollector items)
    {
        for (uint index = items.StartOffset(); index != items.EndOffset(); index++)
            items[index] *= factor;
    }

    /// <summary>The largest index of a non-empty collector.</summary>
    public static uint LargestIndex(ElementCollector items)
    {
        uint largest = 0u;
        for (uint index = items.StartOffset(); index != items.EndOffset(); index++)
            largest = Math.Max(largest, items[index]);
        return largest;
    }

    /// <summary>Whether every index of the collector equals value.</summary>
    public static bool AllEqual(ElementCollector items, uint value)
    {
        for (uint index = items.StartOffset(); index != items.EndOffset(); index++)
        {
            if (items[index] != value)
                return false;
        }
        return true;
    }

    /// <summary>The least of the values; double.MaxValue for none.</summary>
    public static double LeastValue(CopyMode values)
    {
        double least = double.MaxValue;
        for (uint index = values.StartOffset(); index != values.EndOffset(); index++)
            least = Math.Min(least, values[index]);
        return least;
    }

    /// <summary>The sum of the values.</summary>
    public static double Accumulate(CopyMode values)
    {
        double sum = 0.0;
        for (uint index = values.StartOffset(); index != values.EndOffset(); index++)
            sum += values[index];
        return sum;
    }

    /// <summary>
    /// Scales the vector to unit length and gives the length it had; a zero vector stays.
    /// </summary>
    public static double Normalize(double[] vector)
    {
        double sum = 0.0;
        for (int index = 0; index < vector.Length; index++)
            sum += vector[index] * vector[index];
        double length = Math.Sqrt(sum);
        if (length > 0.0)
        {
            for (int index = 0; index < vector.Length; index++)
                vector[index] /= length;
        }
        return length;
    }

    /// <summary>The same as Normalize.</summary>
    public static double Norm(double[] vector)
    {
        return Normalize(vector);
    }
}
