/*
 * Keeps a set of child entities and one integer offset for each child. ReadOffsets lays the
 * children out one after another and records the position of each. StartParameters writes the
 * child count and then the offsets as comma-separated integers, ending with a semicolon.
 * ParseOffsets reads such a line back: it skips the first field, reads a count and then that many
 * offsets, and links each offset to an entity.
 */
using System.Collections.Generic;
using System.Drawing;

internal sealed class ArrayNode : EntityBase
{
    public int[] Offsets;
    private EntityBase[] items;

    /// <summary>
    /// The children kept here are the ones ReadOffsets lays out and StartParameters counts.
    /// </summary>
    public ArrayNode(EntityBase[] items, bool flag, string text, Color color, bool option) :
    base(StringTable.GetString(-1373256674), flag, text, color)
    {
        this.items = items;
        this.TypeNumber = 102;
        this.TypeLabel = StringTable.GetString(-1373256205);
    }

    public ArrayNode(int id, int first, int second, int third, bool flagA, bool flagB, int count) : base(id, first, second, third, flagA, flagB, count) { }

    public int[] GetOffsets()
    {
        return Offsets;
    }

    public override void ParseOffsets(string line, List<EntityBase> entities)
    {
        string[] fields = line.TrimEnd(new char[]
        {
            ';'
        }).Split(new char[]
        {
            ','
        });
        // fields[0] is skipped and fields[1] holds the count. For example, "x,2,10,20;" is trimmed
        // and split into four fields, which gives Offsets {10, 20}.
        int count = FieldFormat.ParseIntField(fields[1]);
        Offsets = new int[count];
        for (int i = 0; i < count; i++)
        {
            Offsets[i] = FieldFormat.ParseIntField(fields[2 + i]);
            this.LinkChild(Offsets[i], entities);
        }
    }

    public override void StartParameters(Dictionary<string, int> map)
    {
        base.StartParameters(map);
        this.AppendInteger(this.items.Length, ',');
        for (int i = 0; i < this.Offsets.Length - 1; i++)
        {
            this.AppendInteger(this.Offsets[i], ',');
        }
        // Ending with ';' matches the separator that ParseOffsets trims. An empty Offsets array
        // makes this index -1, which throws IndexOutOfRangeException.
        this.AppendInteger(this.Offsets[this.Offsets.Length - 1], ';');
    }

    /// <summary>
    /// Each child is positioned right after the previous one. Its offset is recorded after its own
    /// ReadOffsets has run and before AssignPosition advances position past it.
    /// </summary>
    public override void ReadOffsets(ref int position, string text)
    {
        base.ReadOffsets(ref position, text);
        this.Offsets = new int[this.items.Length];
        for (int i = 0; i < this.items.Length; i++)
        {
            EntityBase item = this.items[i];
            item.ReadOffsets(ref position, text);
            this.Offsets[i] = position;
            item.AssignPosition(ref position);
            item.SetStatus(StringTable.GetString(-1373268378));
            // Each child is added to OwnedEntities once it has been laid out.
            this.OwnedEntities.Add(item);
        }
    }
}
