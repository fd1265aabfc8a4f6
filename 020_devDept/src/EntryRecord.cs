using System.Collections.Generic;

/// <summary>
/// A group of written or read items under a name (a layer's items when writing, an exported group
/// when reading): all of them in Items, and sorted for the writer into curves, polylines (the
/// datum entries) and linked items (solids and meshes).
/// </summary>
internal sealed class EntryRecord : EntryBase
{
    internal List<EntryBase> Items = new List<EntryBase>();

    internal List<EntryBase> Curves = new List<EntryBase>();

    internal List<EntryBase> Polylines = new List<EntryBase>();

    internal List<EntryBase> LinkedItems = new List<EntryBase>();

    internal string Description = string.Empty;

    private List<int> itemIds = new List<int>();

    /// <summary>The items of a layer to be written, with the layer's name.</summary>
    internal EntryRecord(List<EntryBase> items, string name, string description)
    {
        Name = name;
        Description = description;
        foreach (EntryBase item in items)
            Add(item);
        Finished = true;
        Stage = ParseState.Resolved;
    }

    /// <summary>A group read from a parsed record: its name and the references of its items.</summary>
    internal EntryRecord(ObjectData data, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(data.Index, data.Name, string.Empty, entries, ref position, flag)
    {
        Name = data.GetString(0);
        data.GetIntegers(0, ref itemIds);
    }

    internal override void ResolveReferences(Dictionary<int, EntryBase> entries, bool flag)
    {
        Items.Clear();
        Curves.Clear();
        Polylines.Clear();
        LinkedItems.Clear();
        foreach (int id in itemIds)
        {
            EntryBase item = EntryBase.Lookup(id, entries);
            if (item != null)
                Add(item);
        }
        Finished = true;
        Stage = ParseState.Resolved;
    }

    private void Add(EntryBase item)
    {
        Items.Add(item);
        if (item is DatumEntry)
            Polylines.Add(item);
        else if (item is AssemblyNode2 || item is ExportedMeshItem)
            LinkedItems.Add(item);
        else
            Curves.Add(item);
    }
}
