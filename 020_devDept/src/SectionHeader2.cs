/// <summary>
/// An entry of a binary model file's table of contents: the segment's id, where it starts (a 64-bit
/// offset from version 10 on, 32-bit before), its length and its attributes.
/// </summary>
internal sealed class SectionHeader2
{
    private readonly long offset;

    private SectionHeader2(long offset)
    {
        this.offset = offset;
    }

    /// <summary>Where the segment starts in the file.</summary>
    public long GetOffset() => offset;

    public static SectionHeader2 Read(BitReader reader)
    {
        ValueReader values = reader.GetReader();
        TerminatorRecord.Read(reader);
        long offset = reader.GetVersion() >= 10.0 ? values.ReadInt64() : values.ReadInt32();
        values.ReadInt32();
        values.ReadInt32();
        return new SectionHeader2(offset);
    }
}
