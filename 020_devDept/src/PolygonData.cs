/// <summary>The data of a polygon shape, in its shape segment: its vertex arrays (<see cref="ChannelData"/>).</summary>
internal sealed class PolygonData
{
    private readonly ChannelData channels;

    private PolygonData(ChannelData channels)
    {
        this.channels = channels;
    }

    public ChannelData GetChannels() => channels;

    public static PolygonData Read(BitReader reader) => new PolygonData(ChannelData.Read(reader));
}
