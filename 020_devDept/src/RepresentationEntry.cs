using System.Collections.Generic;

/// <summary>
/// A shape representation record: its name, its items and its context (Representation, the reference
/// after the item list), whose units the PMI reader takes. The kinds of representation derive from it.
/// </summary>
internal abstract class RepresentationEntry : EntryBase
{
    internal List<EntryBase> Items = new List<EntryBase>();

    internal EntryBase Representation;

    private List<int> itemIds = new List<int>();

    private int contextId = -1;

    protected RepresentationEntry(int id, string name, string text, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(id, name, text, entries, ref position, flag)
    {
        ResolveReferences(entries, flag);
    }

    /// <summary>
    /// Reads the item list and the context on the first call; later calls look them up until the
    /// context is found (items that are not read yet are left out).
    /// </summary>
    internal override void ResolveReferences(Dictionary<int, EntryBase> entries, bool flag)
    {
        Finished = false;
        if (Stage == ParseState.Reading)
        {
            itemIds = RecordReferences.ReadList(ParameterText);
            contextId = RecordReferences.At(RecordReferences.ReadAfterList(ParameterText), 0);
            Stage = ParseState.Parsed;
            return;
        }
        if (Stage == ParseState.Parsed)
        {
            Representation = EntryBase.Lookup(contextId, entries);
            Items.Clear();
            foreach (int itemId in itemIds)
            {
                EntryBase item = EntryBase.Lookup(itemId, entries);
                if (item == null)
                    continue;
                Items.Add(item);
            }
            if (Representation != null)
                Stage = ParseState.Resolved;
        }
        Finished = Stage == ParseState.Resolved;
    }
}
