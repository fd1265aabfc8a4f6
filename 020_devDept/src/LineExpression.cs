using System.Collections.Generic;

/// <summary>
/// A surface written as a grouped record (the loader knows it by a marker in its text), read from
/// the file; it is written back as it was read, its references first.
/// </summary>
internal sealed class LineExpression : EntryBase
{
    private readonly Dictionary<int, EntryBase> entries;

    internal LineExpression(int id, string text, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(id, string.Empty, text, entries, ref position, flag)
    {
        this.entries = entries;
        Finished = true;
    }

    internal int Write(StepGeometryWriter writer) => RecordWriter.Write(this, entries, writer);
}
