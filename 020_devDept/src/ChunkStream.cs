using System;

/// <summary>
/// A field of a model file's records read into a caller's array: the typed buffer the values are
/// written to (little-endian, one element of the given size per record, at most the capacity), by
/// the field's path name, converted between number types and scaled as asked.
/// </summary>
internal sealed class ChunkStream
{
    /// <summary>The typed buffer the field's values are written to.</summary>
    public TypedValueBuffer Buffer;

    /// <summary>The caller's array the values are for.</summary>
    public readonly Array Target;

    public ChunkStream(DocumentReader reader, string name, Array target, ulong capacity, bool doConversion, bool doScaling, int elementSize)
    {
        if (target == null)
            throw new ArgumentNullException(nameof(target));
        if ((ulong)target.Length < capacity)
            throw new ArgumentOutOfRangeException(nameof(capacity));
        Target = target;
        Buffer = new TypedValueBuffer(reader.GetPoints(), name, capacity, doConversion, doScaling);
        Buffer.SetElementType(target.GetType().GetElementType(), (ulong)elementSize);
    }
}
