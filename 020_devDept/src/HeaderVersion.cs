/// <summary>
/// Reads a version, accepting only 1 or 2 and throwing ArgumentException with the value otherwise,
/// then an Int32 count; the constructor keeps neither value.
/// </summary>
internal sealed class HeaderVersion
{
    public HeaderVersion(int version, int count)
    {
    }

    public static HeaderVersion Read(BitReader reader)
    {
        var valueReader = reader.GetReader();
        int version = reader.ReadVersion();
        if (version != 1 && version != 2)
            throw new System.ArgumentException(StringTable.GetString(-1373309320) + version);
        int count = valueReader.ReadInt32();
        return new HeaderVersion(version, count);
    }
}
