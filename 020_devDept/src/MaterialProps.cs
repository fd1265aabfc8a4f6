/// <summary>
/// The data of a triangle-strip shape, in its shape segment: the vertex arrays before version 9
/// (<see cref="ChannelData"/>), the triangles from version 9 on (<see cref="ModernChannelData"/>).
/// </summary>
internal sealed class MaterialProps
{
    private readonly ChannelData channels;
    private readonly ModernChannelData modernChannels;

    private MaterialProps(ChannelData channels, ModernChannelData modernChannels)
    {
        this.channels = channels;
        this.modernChannels = modernChannels;
    }

    public ChannelData GetChannels() => channels;

    public ModernChannelData GetModernChannels() => modernChannels;

    public static MaterialProps Read(BitReader reader)
    {
        if (reader.GetVersion() < 9.0)
            return new MaterialProps(ChannelData.Read(reader), null);
        return new MaterialProps(null, ModernChannelData.Read(reader));
    }
}
