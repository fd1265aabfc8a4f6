using System.Collections.Generic;

/// <summary>
/// A colour given by its red, green and blue parts (Red, Green, Blue, from 0 to 1) and a name, read
/// from a parsed record: the name first, then the three numbers.
/// </summary>
internal sealed class PointRef : EntryBase
{
    internal double Red;

    internal double Green;

    internal double Blue;

    internal PointRef(ObjectData data, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(data.Index, data.Name, string.Empty, entries, ref position, flag)
    {
        Name = data.GetString(0);
        Red = data.GetNumber(0, 0);
        Green = data.GetNumber(0, 1);
        Blue = data.GetNumber(0, 2);
        Finished = true;
    }
}
