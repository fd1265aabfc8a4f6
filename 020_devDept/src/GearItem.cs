using System.Collections.Generic;

/// <summary>
/// A model-file record that the item loader registers under its name. Nothing reads its
/// parameters, so it keeps its entry (id, name and raw text) and is resolved as soon as it is made.
/// </summary>
internal sealed class GearItem : EntryBase
{
    internal GearItem(int id, string name, string text, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(id, name, text, entries, ref position, flag)
    {
        Finished = true;
    }
}
