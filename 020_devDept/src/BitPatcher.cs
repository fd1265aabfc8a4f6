using System;

/// <summary>
/// Copies and small vector sums over the mesh stores. A position handed with a store is an
/// absolute position in it (a store's StartOffset, a frame's PointOffset), as the callers walk
/// them; plain arrays start at the position given.
/// </summary>
internal static class BitPatcher
{
    /// <summary>Copies count indices from the collector to the array.</summary>
    public static void Copy(uint sourceStart, ElementCollector source, uint targetStart, uint[] target, uint count)
    {
        for (uint index = 0u; index < count; index++)
            target[targetStart + index] = source[sourceStart + index];
    }

    /// <summary>
    /// Copies count indices between collectors, the first first, so a copy down inside one store is
    /// safe.
    /// </summary>
    public static void Copy(uint sourceStart, ElementCollector source, uint targetStart, ElementCollector target, uint count)
    {
        for (uint index = 0u; index < count; index++)
            target[targetStart + index] = source[sourceStart + index];
    }

    /// <summary>Copies count cells between matrices.</summary>
    public static void Copy(uint sourceStart, UIntMatrix source, uint targetStart, UIntMatrix target, uint count)
    {
        for (uint index = 0u; index < count; index++)
            target[targetStart + index] = source[sourceStart + index];
    }

    /// <summary>Copies count values from the store to the array.</summary>
    public static void Copy(uint sourceStart, CopyMode source, uint targetStart, double[] target, uint count)
    {
        for (uint index = 0u; index < count; index++)
            target[targetStart + index] = source[sourceStart + index];
    }

    /// <summary>Copies count values from the array into the store.</summary>
    public static void Copy(uint sourceStart, double[] source, uint targetStart, CopyMode target, uint count)
    {
        for (uint index = 0u; index < count; index++)
            target[targetStart + index] = source[sourceStart + index];
    }

    /// <summary>Copies count values between stores, the first first.</summary>
    public static void Copy(uint sourceStart, CopyMode source, uint targetStart, CopyMode target, uint count)
    {
        for (uint index = 0u; index < count; index++)
            target[targetStart + index] = source[sourceStart + index];
    }

    /// <summary>Appends the source's indices to the target; false when it cannot grow.</summary>
    public static bool CopyAppend(ElementCollector source, ElementCollector target)
    {
        uint length = source.Length();
        if (!target.EnsureCapacity(target.Length() + length, 2u))
            return false;
        for (uint index = 0u; index < length; index++)
        {
            if (!target.Append(source.ValueAt(index)))
                return false;
        }
        return true;
    }

    /// <summary>Appends the source's edges to the target; false when it cannot grow.</summary>
    public static bool eur(Slice source, Slice target)
    {
        uint length = source.GetCount();
        if (!target.Reserve(target.GetCount() + length, 2u))
            return false;
        for (uint index = 0u; index < length; index++)
        {
            if (!target.Append(source.GetAt(index)))
                return false;
        }
        return true;
    }

    /// <summary>
    /// Gathers the values at the listed indices into selected, in the order of the list; false
    /// when selected cannot hold them.
    /// </summary>
    public static bool eur(CopyMode values, ElementCollector indices, CopyMode selected)
    {
        uint length = indices.Length();
        if (!selected.Resize(length))
            return false;
        for (uint index = 0u; index < length; index++)
            selected.SetAt(index, values.ValueAt(indices.ValueAt(index)));
        return true;
    }

    /// <summary>Copies the source's values over the front of the target.</summary>
    public static void CopyOver(CopyMode source, CopyMode target)
    {
        uint length = Math.Min(source.Length(), target.Length());
        for (uint index = 0u; index < length; index++)
            target.SetAt(index, source.ValueAt(index));
    }

    /// <summary>Copies the vector over the front of the target.</summary>
    public static void CopyOver(double[] source, double[] target)
    {
        Array.Copy(source, target, Math.Min(source.Length, target.Length));
    }

    /// <summary>
    /// The vector from point origin to point end of the frames, into target from targetStart.
    /// </summary>
    public static void VectorBetween(uint end, CoordinateFrame endFrame, uint origin, CoordinateFrame originFrame, uint targetStart, double[] target)
    {
        uint dimension = Math.Min(endFrame.Dimension(), (uint)target.Length - targetStart);
        uint endStart = endFrame.PointOffset(end);
        uint originStart = originFrame.PointOffset(origin);
        for (uint index = 0u; index < dimension; index++)
            target[targetStart + index] = endFrame[endStart + index] - originFrame[originStart + index];
    }

    /// <summary>
    /// target = a - b over dimension coordinates, a and b read from the stores at their positions.
    /// </summary>
    public static void Subtract(uint aStart, CopyMode a, uint bStart, CopyMode b, uint targetStart, double[] target, uint dimension)
    {
        for (uint index = 0u; index < dimension; index++)
            target[targetStart + index] = a[aStart + index] - b[bStart + index];
    }

    /// <summary>The vector from start to end, into target.</summary>
    public static void VectorBetween(double[] start, double[] end, double[] target)
    {
        for (int index = 0; index < target.Length; index++)
            target[index] = end[index] - start[index];
    }

    /// <summary>
    /// target = a + t (b - a) over dimension coordinates, the points read from and written to the
    /// stores at their positions.
    /// </summary>
    public static void Interpolate(double t, uint aStart, CopyMode a, uint bStart, CopyMode b, uint targetStart, CopyMode target, uint dimension)
    {
        for (uint index = 0u; index < dimension; index++)
        {
            double first = a[aStart + index];
            target[targetStart + index] = first + t * (b[bStart + index] - first);
        }
    }

    /// <summary>
    /// target = source + weight * target, the vectors read from their start positions: the point
    /// at weight along the direction target from the point source.
    /// </summary>
    public static void AddScaled(double weight, uint sourceStart, double[] source, uint targetStart, double[] target)
    {
        for (int index = 0; sourceStart + index < source.Length && targetStart + index < target.Length; index++)
            target[targetStart + index] = source[sourceStart + index] + weight * target[targetStart + index];
    }

    /// <summary>target += source.</summary>
    public static void etc(double[] source, double[] target)
    {
        for (int index = 0; index < target.Length; index++)
            target[index] += source[index];
    }

    /// <summary>The dot product.</summary>
    public static double Dot(double[] a, double[] b)
    {
        double sum = 0.0;
        for (int index = 0; index < a.Length; index++)
            sum += a[index] * b[index];
        return sum;
    }

    /// <summary>The triple product a . (b x c) of three 3-vectors.</summary>
    public static double TripleProduct(uint aStart, double[] a, uint bStart, double[] b, uint cStart, double[] c)
    {
        double x = b[bStart + 1] * c[cStart + 2] - b[bStart + 2] * c[cStart + 1];
        double y = b[bStart + 2] * c[cStart] - b[bStart] * c[cStart + 2];
        double z = b[bStart] * c[cStart + 1] - b[bStart + 1] * c[cStart];
        return a[aStart] * x + a[aStart + 1] * y + a[aStart + 2] * z;
    }

    /// <summary>The distance between two points.</summary>
    public static double Distance(double[] a, double[] b)
    {
        double sum = 0.0;
        for (int index = 0; index < a.Length; index++)
        {
            double delta = b[index] - a[index];
            sum += delta * delta;
        }
        return Math.Sqrt(sum);
    }

    /// <summary>
    /// Copies the point at the frame's position into target from targetStart.
    /// </summary>
    public static void CopyPoint(uint sourceStart, CoordinateFrame source, uint targetStart, double[] target)
    {
        uint dimension = Math.Min(source.Dimension(), (uint)target.Length - targetStart);
        for (uint index = 0u; index < dimension; index++)
            target[targetStart + index] = source[sourceStart + index];
    }
}
