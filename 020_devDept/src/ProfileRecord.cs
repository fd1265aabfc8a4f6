/// <summary>An integer property atom: its id and flags, then the value.</summary>
internal sealed class ProfileRecord : ICounted
{
    private readonly HandleTable data;

    private ProfileRecord(HandleTable data)
    {
        this.data = data;
    }

    public int GetTotal() => data.GetTotal();

    public static ProfileRecord Read(BitReader reader)
    {
        HandleTable data = HandleTable.Read(reader);
        reader.GetReader().ReadInt32();
        return new ProfileRecord(data);
    }
}
