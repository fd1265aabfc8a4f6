using System.Collections.Generic;

internal sealed class LabelNode : EntryBase
{
    internal LabelNode(int id, string name, string text, Dictionary<int, EntryBase> entries, ref int position, bool flag) : base(id, name, text, entries, ref position, flag)
    {
        Initialize(entries, flag);
    }

    /// <summary>
    /// The label is taken from RecordType only on the first pass, while the state is still UN. Setting the
    /// state to LE afterwards keeps a second call from overwriting it.
    /// </summary>
    internal override void Initialize(Dictionary<int, EntryBase> entries, bool flag)
    {
        if (Stage == ParseState.UN)
        {
            Label = RecordType;
            Stage = ParseState.LE;
        }
        Finished = true;
    }

    internal string Label = string.Empty;
}
