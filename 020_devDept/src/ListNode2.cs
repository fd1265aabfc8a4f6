using System.Collections.Generic;

/// <summary>
/// A set of items given by a list of references (like ParsedItemList, of the other set kind): the
/// entries they resolve to, in the order written.
/// </summary>
internal sealed class ListNode2 : EntryBase
{
    internal List<EntryBase> Items = new List<EntryBase>();

    private List<int> itemIds = new List<int>();

    internal ListNode2(int id, string name, string text, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(id, name, text, entries, ref position, flag)
    {
        ResolveReferences(entries, flag);
    }

    internal List<EntryBase> Entries => Items;

    /// <summary>Reads the references on the first call and looks them up on the next; ids not found are left out.</summary>
    internal override void ResolveReferences(Dictionary<int, EntryBase> entries, bool flag)
    {
        if (Stage == ParseState.Reading)
        {
            itemIds = RecordReferences.ReadList(ParameterText);
            Stage = ParseState.Parsed;
            Finished = false;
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
            Stage = ParseState.Resolved;
        }
        Finished = true;
    }
}
