using System;

/// <summary>
/// The 16-byte identifier of a binary model file (a GUID: a 32-bit, two 16-bit and eight 8-bit
/// fields in the file's byte order) that names an element's type, a segment, or, all ones, the end
/// of a list of elements. It reads as the GUID's text.
/// </summary>
internal sealed class TerminatorRecord
{
    private readonly Guid value;

    private TerminatorRecord(Guid value)
    {
        this.value = value;
    }

    public override string ToString() => value.ToString();

    /// <summary>Reads the identifier.</summary>
    public static TerminatorRecord Read(BitReader reader)
    {
        ValueReader values = reader.GetReader();
        int first = values.ReadInt32();
        short second = values.ReadInt16();
        short third = values.ReadInt16();
        byte[] rest = values.ReadBytes(8);
        return new TerminatorRecord(new Guid(first, second, third, rest));
    }
}
