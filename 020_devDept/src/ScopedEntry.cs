using System.Collections.Generic;

/// <summary>
/// A typed record holding a value given in a units scope (a measure with its unit and names). The
/// scope is a reference that each kind looks up in ResolveTarget once all records are read.
/// </summary>
internal abstract class ScopedEntry : EntryBase
{
    protected double value;

    protected UnitsScope scope;

    protected ScopedEntry(ObjectData data, Dictionary<int, EntryBase> entries, ref int position, bool strict)
        : base(data.Index, data.Name, string.Empty, entries, ref position, strict)
    {
    }

    internal override void ResolveReferences(Dictionary<int, EntryBase> entries, bool strict)
    {
        ResolveTarget(entries, strict);
        Finished = true;
    }

    internal virtual void ResolveTarget(Dictionary<int, EntryBase> entries, bool strict)
    {
    }
}
