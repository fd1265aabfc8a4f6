using System.Collections.Generic;

/// <summary>
/// The record a surface curve names with its surface (LinkedReference.Owner), read from the file;
/// it is written back as it was read, its references first.
/// </summary>
internal sealed class KnobItem : EntryBase
{
    private readonly Dictionary<int, EntryBase> entries;

    internal KnobItem(int id, string name, string text, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(id, name, text, entries, ref position, flag)
    {
        this.entries = entries;
        Finished = true;
    }

    internal int Write(StepGeometryWriter writer) => RecordWriter.Write(this, entries, writer);
}
