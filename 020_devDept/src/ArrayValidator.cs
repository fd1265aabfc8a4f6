/// <summary>
/// Checks of the mesh inputs: indices in range, values sorted.
/// </summary>
internal static partial class ArrayValidator
{
    /// <summary>Whether every index, sentinels aside, is below count.</summary>
    public static bool IsValid(ElementCollector indices, uint count)
    {
        for (uint index = 0u; index < indices.Length(); index++)
        {
            uint value = indices.ValueAt(index);
            if (value != uint.MaxValue && value >= count)
                return false;
        }
        return true;
    }

    /// <summary>Whether every index is below count.</summary>
    public static bool IndicesInRange(ElementCollector indices, uint count)
    {
        for (uint index = 0u; index < indices.Length(); index++)
        {
            if (indices.ValueAt(index) >= count)
                return false;
        }
        return true;
    }

    /// <summary>The largest index of the elements, sentinels aside; 0 when there is none.</summary>
    public static uint MaxIndex(MatrixView elements)
    {
        return elements.IsEmpty() ? 0u : ValueUtil.MaxIndex(elements);
    }

    /// <summary>Whether the values never decrease.</summary>
    public static bool IsSorted(CopyMode values)
    {
        for (uint index = 1u; index < values.Length(); index++)
        {
            if (values.ValueAt(index) < values.ValueAt(index - 1u))
                return false;
        }
        return true;
    }

    /// <summary>Whether the indices never decrease, as the starts of a compressed list do.</summary>
    public static bool IsNonDecreasing(ElementCollector indices)
    {
        for (uint index = 1u; index < indices.Length(); index++)
        {
            if (indices.ValueAt(index) < indices.ValueAt(index - 1u))
                return false;
        }
        return true;
    }
}
