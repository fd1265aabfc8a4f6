using System.Collections.Generic;

/// <summary>
/// A colour given by a predefined name (colorName, e.g. red or blue), read from a parsed record.
/// </summary>
internal sealed class Curve2 : EntryBase
{
    internal string colorName;

    internal Curve2(ObjectData data, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(data.Index, data.Name, string.Empty, entries, ref position, flag)
    {
        colorName = data.GetString(0);
        Name = colorName;
        Finished = true;
    }
}
