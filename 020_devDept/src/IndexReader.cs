using System.Collections.Generic;

/// <summary>
/// Reads the index lists of a stored mesh, in the element type they are stored in (the arrays
/// ArrayReader reads).
/// </summary>
internal static class IndexReader
{
    /// <summary>Reads a list of indices of the type.</summary>
    public static IList<int> ReadIndices(BitReader reader, ElementType type)
    {
        return ArrayReader.ReadIntArray(reader, type);
    }
}
