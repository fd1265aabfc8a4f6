/// <summary>
/// The vertex records of a polyline shape stored by topology: a flag byte, 1 when a
/// <see cref="FrameHeader"/> follows, then a flag byte, 1 when a secondary set of records follows
/// (the one read when the first holds no frame).
/// </summary>
internal sealed class EntityBuilder
{
    private readonly FrameHeader frame;
    private readonly EntityBuilder secondary;

    private EntityBuilder(FrameHeader frame, EntityBuilder secondary)
    {
        this.frame = frame;
        this.secondary = secondary;
    }

    public FrameHeader GetFrame() => frame;

    public EntityBuilder Secondary() => secondary;

    public static EntityBuilder Read(BitReader reader)
    {
        ValueReader values = reader.GetReader();
        FrameHeader frame = values.ReadByte() == 1 ? FrameHeader.Parse(reader, false) : null;
        EntityBuilder secondary = values.ReadByte() == 1 ? Read(reader) : null;
        return new EntityBuilder(frame, secondary);
    }
}
