using System.Collections.Generic;

/// <summary>
/// A solid or surface model of the other kind (with voids, or made of shells): its name and the
/// shells it refers to, in the order written.
/// </summary>
internal sealed class FilterItem : ShellListEntry
{
    internal FilterItem(int id, string name, string text, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(id, name, text, entries, ref position, flag)
    {
    }
}
