/// <summary>A date property atom: its id and flags, then year, month, day, hour, minute and second, 16 bits each.</summary>
internal sealed class ExtrusionRecord : ICounted
{
    private readonly HandleTable data;

    private ExtrusionRecord(HandleTable data)
    {
        this.data = data;
    }

    public int GetTotal() => data.GetTotal();

    public static ExtrusionRecord Read(BitReader reader)
    {
        HandleTable data = HandleTable.Read(reader);
        ValueReader values = reader.GetReader();
        for (int field = 0; field < 6; field++)
            values.ReadInt16();
        return new ExtrusionRecord(data);
    }
}
