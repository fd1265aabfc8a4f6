/// <summary>
/// A late-loaded property atom: its id and flags, then the id of the segment that holds the data
/// (the text it reads as) and the segment's type.
/// </summary>
internal sealed class StringRecord : ICounted
{
    private readonly HandleTable data;
    private readonly string segment;

    private StringRecord(HandleTable data, string segment)
    {
        this.data = data;
        this.segment = segment;
    }

    public int GetTotal() => data.GetTotal();

    /// <summary>The id of the segment that holds the data.</summary>
    public string GetValue() => segment;

    public static StringRecord Read(BitReader reader)
    {
        HandleTable data = HandleTable.Read(reader);
        string segment = TerminatorRecord.Read(reader).ToString();
        reader.GetReader().ReadInt32();
        return new StringRecord(data, segment);
    }
}
