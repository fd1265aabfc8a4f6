using System.Collections.Generic;

/// <summary>
/// Reads the integer arrays of a binary file: a count, then that many values in the width of the
/// element type.
/// </summary>
internal static class ArrayReader
{
    /// <summary>Reads an array of the element type as integers.</summary>
    internal static IList<int> ReadIntArray(BitReader reader, ElementType type)
    {
        ValueReader values = reader.GetReader();
        int count = values.ReadInt32();
        var result = new List<int>(count);
        for (int i = 0; i < count; i++)
        {
            switch (type)
            {
                case ElementType.Int16:
                    result.Add(values.ReadInt16());
                    break;
                case ElementType.U8:
                    result.Add(values.ReadByte());
                    break;
                default:
                    result.Add(values.ReadInt32());
                    break;
            }
        }
        return result;
    }
}
