using System.Collections.Generic;

/// <summary>
/// An assembly usage: its name and the two product shapes it joins, the parent (SourceBlock, the
/// first reference) and the child (TargetBlock, the second).
/// </summary>
internal sealed class BrushItem : EntryBase
{
    internal BlockTableRecord SourceBlock;

    internal BlockTableRecord TargetBlock;

    private int sourceId = -1;

    private int targetId = -1;

    internal BrushItem(int id, string name, string text, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(id, name, text, entries, ref position, flag)
    {
        ResolveReferences(entries, flag);
    }

    internal string GetName() => Name;

    /// <summary>
    /// Reads the references on the first call; later calls look them up until both are found.
    /// </summary>
    internal override void ResolveReferences(Dictionary<int, EntryBase> entries, bool flag)
    {
        Finished = false;
        if (Stage == ParseState.Reading)
        {
            List<int> ids = RecordReferences.Read(ParameterText);
            sourceId = RecordReferences.At(ids, 0);
            targetId = RecordReferences.At(ids, 1);
            Stage = ParseState.Parsed;
            return;
        }
        if (Stage == ParseState.Parsed)
        {
            SourceBlock = EntryBase.Lookup(sourceId, entries) as BlockTableRecord;
            TargetBlock = EntryBase.Lookup(targetId, entries) as BlockTableRecord;
            if (SourceBlock != null && TargetBlock != null)
                Stage = ParseState.Resolved;
        }
        Finished = Stage == ParseState.Resolved;
    }
}
