/// <summary>The data an <see cref="EntityLoader"/> keeps of a stored body: a length, then that many bytes, kept as they are.</summary>
internal sealed class Payload2
{
    private readonly byte[] data;

    private Payload2(byte[] data)
    {
        this.data = data;
    }

    /// <summary>The bytes.</summary>
    public byte[] GetData() => data;

    /// <summary>Reads the length and the bytes.</summary>
    public static Payload2 Read(BitReader reader)
    {
        ValueReader values = reader.GetReader();
        int length = values.ReadInt32();
        return new Payload2(values.ReadBytes(length));
    }
}
