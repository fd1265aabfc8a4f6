using System.Collections.Generic;

/// <summary>
/// A surface record of one of the kinds the writer and the trimmed curves name, read from the file;
/// it is written back as it was read, its references (placement, points) first.
/// </summary>
internal sealed class ArcExpression : EntryBase
{
    private readonly Dictionary<int, EntryBase> entries;

    internal ArcExpression(int id, string name, string text, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(id, name, text, entries, ref position, flag)
    {
        this.entries = entries;
        Finished = true;
    }

    internal int Write(StepGeometryWriter writer) => RecordWriter.Write(this, entries, writer);
}
