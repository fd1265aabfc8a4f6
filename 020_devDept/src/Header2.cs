/// <summary>The header of a polyline shape's data from version 9 on: its vertex records (<see cref="EntityBuilder"/>).</summary>
internal sealed class Header2
{
    private readonly EntityBuilder builder;

    private Header2(EntityBuilder builder)
    {
        this.builder = builder;
    }

    public EntityBuilder GetBuilder() => builder;

    /// <summary>Reads the records; the three options the caller passes change nothing in what is read here.</summary>
    public static Header2 Read(BitReader reader, bool first, bool second, bool third)
    {
        return new Header2(EntityBuilder.Read(reader));
    }
}
