using System.Collections.Generic;

/// <summary>
/// A model-file record that the item loader registers under two names, told apart by the flag.
/// Nothing reads its parameters, so it keeps its entry and is resolved as soon as it is made.
/// </summary>
internal sealed class BlockItem : EntryBase
{
    internal bool IsAlternate;

    internal BlockItem(int id, string name, string text, Dictionary<int, EntryBase> entries, bool alternate, ref int position, bool flag)
        : base(id, name, text, entries, ref position, flag)
    {
        IsAlternate = alternate;
        Finished = true;
    }
}
