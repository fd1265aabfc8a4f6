/// <summary>The header of a segment of a binary model file: the segment's id, its type and its length.</summary>
internal sealed class EntryKey
{
    private readonly TerminatorRecord id;
    private readonly SegmentType type;

    private EntryKey(TerminatorRecord id, SegmentType type)
    {
        this.id = id;
        this.type = type;
    }

    /// <summary>The segment's id.</summary>
    public TerminatorRecord GetValue() => id;

    /// <summary>The segment's type.</summary>
    public SegmentType GetTag() => type;

    public static EntryKey Read(BitReader reader)
    {
        ValueReader values = reader.GetReader();
        TerminatorRecord id = TerminatorRecord.Read(reader);
        int type = values.ReadInt32();
        values.ReadInt32();
        return new EntryKey(id, new SegmentType(type));
    }
}
