using System.Collections.Generic;

/// <summary>
/// A model-file record that the item loader registers under its name. Nothing reads its
/// parameters, so it keeps its entry and is resolved as soon as it is made.
/// </summary>
internal sealed class WrapItem : EntryBase
{
    internal WrapItem(int id, string text, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(id, StringTable.GetString(-1373328777), text, entries, ref position, flag)
    {
        Finished = true;
    }
}
