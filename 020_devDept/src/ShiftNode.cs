using System.Collections.Generic;

/// <summary>
/// A typed record that the item loader makes from a parsed record; it keeps its entry (id and type
/// name) and the references it names, which nothing reads further.
/// </summary>
internal sealed class ShiftNode : EntryBase
{
    internal List<int> ReferenceIds = new List<int>();

    internal ShiftNode(ObjectData data, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(data.Index, data.Name, string.Empty, entries, ref position, flag)
    {
        data.GetIntegers(0, ref ReferenceIds);
        Finished = true;
    }
}
