using System.Collections.Generic;

/// <summary>
/// A solid bounded by shells (a manifold solid): its name and the shells it refers to, the outer one
/// first.
/// </summary>
internal sealed class ParamItem : ShellListEntry
{
    internal ParamItem(int id, string name, string text, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(id, name, text, entries, ref position, flag)
    {
    }
}
