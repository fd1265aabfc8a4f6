/// <summary>
/// Entity keyed by ikey0 and the layer that carries a colour; Layout gives a ColorRecord2 with that
/// colour and layer the next position and adds it to OwnedEntities.
/// </summary>
internal sealed class ColoredMarker : KeyedEntity
{
    public ColoredMarker(int ikey0, string slayer, System.Drawing.Color cc) : base(new object[2] { ikey0, slayer }, slayer)
    {
        EntityColor = cc;
        HasColor = true;
        TypeLabel = StringTable.GetString(-1373255505);
        DrawOrder = 3;
    }

    public override void Layout(ref int new_pos, string slayer)
    {
        EntityBase item = new ColorRecord2(EntityColor, slayer);
        item.AssignPosition(ref new_pos);
        OwnedEntities.Add(item);
    }
}
