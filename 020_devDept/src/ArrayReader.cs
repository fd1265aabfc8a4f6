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

    /// <summary>Reads an array of bytes (the quantized codes) as integers.</summary>
    internal static IList<int> ReadIndexArray(BitReader reader, ElementType type) => ReadIntArray(reader, type);

    /// <summary>Reads a list of indices.</summary>
    internal static IList<int> ReadIntList(BitReader reader, ElementType type) => ReadIntArray(reader, type);
}
