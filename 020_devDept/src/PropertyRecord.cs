/// <summary>A text property atom: its id and flags, then its text (a count of two-byte characters).</summary>
internal sealed class PropertyRecord : ICounted
{
    private readonly HandleTable data;
    private readonly string text;

    private PropertyRecord(HandleTable data, string text)
    {
        this.data = data;
        this.text = text;
    }

    public int GetTotal() => data.GetTotal();

    public string GetText() => text;

    public static PropertyRecord Read(BitReader reader)
    {
        HandleTable data = HandleTable.Read(reader);
        return new PropertyRecord(data, reader.GetReader().ReadWideString());
    }
}
