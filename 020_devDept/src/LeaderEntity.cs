using System.Collections.Generic;

/// <summary>
/// A leader record: its name and the records it refers to (the annotation and the curves that
/// draw it), in the order written.
/// </summary>
internal sealed class LeaderEntity : EntryBase
{
    internal List<EntryBase> Items = new List<EntryBase>();

    private List<int> itemIds = new List<int>();

    internal LeaderEntity(int id, string name, string text, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(id, name, text, entries, ref position, flag)
    {
        ResolveReferences(entries, flag);
    }

    /// <summary>
    /// Reads the references on the first call; later calls look them up until all are found.
    /// </summary>
    internal override void ResolveReferences(Dictionary<int, EntryBase> entries, bool flag)
    {
        Finished = false;
        if (Stage == ParseState.Reading)
        {
            itemIds = RecordReferences.Read(ParameterText);
            Stage = ParseState.Parsed;
            return;
        }
        if (Stage == ParseState.Parsed)
        {
            Items.Clear();
            foreach (int itemId in itemIds)
            {
                EntryBase item = EntryBase.Lookup(itemId, entries);
                if (item != null)
                    Items.Add(item);
            }
            if (Items.Count == itemIds.Count)
                Stage = ParseState.Resolved;
        }
        Finished = Stage == ParseState.Resolved;
    }
}
