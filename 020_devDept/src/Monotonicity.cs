/// <summary>
/// Checks of the order of a list of values.
/// </summary>
internal static class Monotonicity
{
    /// <summary>Whether no value is below the one before it.</summary>
    public static bool IsIncreasing(CopyMode values)
    {
        for (uint index = 1u; index < values.Length(); index++)
        {
            if (values.ValueAt(index) < values.ValueAt(index - 1u))
                return false;
        }
        return true;
    }
}
