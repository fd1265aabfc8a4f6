/// <summary>
/// Extremes of index ranges.
/// </summary>
internal static class RangeMath
{
    /// <summary>The largest index of the elements, sentinels aside; 0 when there is none.</summary>
    public static uint MaxIndex(MatrixView elements)
    {
        return ArrayValidator.MaxIndex(elements);
    }
}
