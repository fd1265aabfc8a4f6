/// <summary>
/// Reads a binary file's structures from a <see cref="ValueReader"/>, knowing the file's version:
/// the structures read differently from one version to the next.
/// </summary>
internal sealed partial class BitReader
{
    private ValueReader reader;
    private double version;

    internal BitReader()
    {
    }

    /// <summary>Reads from the given buffer from now on.</summary>
    internal void Attach(ValueReader reader)
    {
        this.reader = reader;
    }

    internal ValueReader GetReader() => reader;

    internal void SetVersion(double version)
    {
        this.version = version;
    }

    internal double GetVersion() => version;

    /// <summary>A reader of the same file version, for a buffer of its own (data unpacked from this one).</summary>
    internal BitReader CreateSubReader()
    {
        BitReader copy = new BitReader();
        copy.version = version;
        return copy;
    }

    internal int ReadInt32() => reader.ReadInt32();

    /// <summary>A structure's version number: one byte from file version 10 on, two before.</summary>
    internal int ReadVersion() => version >= 10.0 ? reader.ReadByte() : reader.ReadInt16();
}
