/// <summary>
/// Groups a leader entity with several composite curves for layout and serialisation. Layout places
/// the group, then the leader, then each curve in order, recording the leader's start in
/// startOffset and each curve's start in childOffsets. Write emits those offsets and Deserialize
/// reads them back, so Layout must run before Write.
/// </summary>
internal sealed class MirroredGroup : EntityBase
{
    public int startOffset;

    public int[] childOffsets;

    internal int level;

    private EntityBase leader;

    private CompositeCurveEntity[] items;

    internal bool reversed;

    public MirroredGroup(EntityBase leader, CompositeCurveEntity[] items, bool setReverse, string dimStyleName, System.Drawing.Color color) : base(StringTable.GetString(-1373256674), !color.IsEmpty, dimStyleName, color)
    {
        this.leader = leader;
        this.items = items;
        reversed = setReverse;
        TypeNumber = 510;
        TypeLabel = StringTable.GetString(-1373256378);
    }

    public MirroredGroup(int leaderOffset, int itemOffset, int itemCount, int variableFlags) : base(leaderOffset, itemCount, variableFlags, 0, true, false, itemOffset)
    {
    }

    public override void Layout(ref int new_pos, string dimstyleName)
    {
        base.Layout(ref new_pos, dimstyleName);
        leader.Layout(ref new_pos, dimstyleName);
        // Takes new_pos just before the leader's AssignPosition, after the leader's own Layout has
        // advanced it.
        startOffset = new_pos;
        leader.AssignPosition(ref new_pos);
        leader.SetStatus(StringTable.GetString(-1373268378));
        OwnedEntities.Add(leader);
        int num = items.Length;
        childOffsets = new int[num];
        for (int i = 0; i < num; i++)
        {
            CompositeCurveEntity item = items[i];
            item.SetLevelForAll(level);
            // !a ^ !b equals a ^ b, so a curve is reversed when exactly one of reversed and
            // IsClosed holds: a reversed group flips open curves and a plain group flips closed
            // ones. Reversing toggles each segment's direction and then the segment order.
            if (!reversed ^ !item.IsClosed)
            {
                for (int j = 0; j < item.Segments.Length; j++)
                {
                    item.Segments[j].IsReversed = !item.Segments[j].IsReversed;
                }
                System.Array.Reverse(item.Segments);
            }
            childOffsets[i] = new_pos;
            item.AssignPosition(ref new_pos);
            item.SetStatus(StringTable.GetString(-1373268378));
            OwnedEntities.Add(item);
        }
    }

    public override void Write(System.Collections.Generic.Dictionary<string, int> dimstyleKey)
    {
        base.Write(dimstyleKey);
        // After the base record come startOffset, the curve count, a constant 1, then each child
        // offset, with the last ending in ';'; at least one curve is needed.
        AppendInteger(startOffset, ',');
        int num = items.Length;
        AppendInteger(num, ',');
        AppendInteger(1, ',');
        for (int i = 0; i < num - 1; i++)
        {
            AppendInteger(childOffsets[i], ',');
        }
        AppendInteger(childOffsets[num - 1], ';');
    }

    public override void Deserialize(string defLine, System.Collections.Generic.List<EntityBase> shapes)
    {
        string[] array = EntityBase.SplitFields(defLine);
        startOffset = FieldFormat.ParseIntField(array[1]);
        LinkChild(startOffset, shapes);
        int num = FieldFormat.ParseIntField(array[2]);
        childOffsets = new int[num];
        // The constant written as the third field is read and ignored.
        FieldFormat.ParseIntField(array[3]);
        for (int i = 0; i < num; i++)
        {
            childOffsets[i] = FieldFormat.ParseIntField(array[4 + i]);
        }
    }
}
