/// <summary>A material attribute of a scene-graph node; the importer takes its object id (the colour comes from <see cref="ColorRecord"/>).</summary>
internal sealed class MaterialRecord : ICounted
{
    private readonly HandleTable data;

    private MaterialRecord(HandleTable data)
    {
        this.data = data;
    }

    public int GetTotal() => data.GetTotal();

    public static MaterialRecord Read(BitReader reader) => new MaterialRecord(HandleTable.Read(reader));
}
