using System.Collections.Generic;

/// <summary>
/// A colour given by its red, green and blue parts (gwy, gwz, gxa, from 0 to 1) and a name, read
/// from a parsed record: the name first, then the three numbers.
/// </summary>
internal sealed class PointRef : EntryBase
{
    internal double gwy;

    internal double gwz;

    internal double gxa;

    internal PointRef(ObjectData data, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(data.Index, data.Name, string.Empty, entries, ref position, flag)
    {
        Name = data.GetString(0);
        gwy = data.GetNumber(0, 0);
        gwz = data.GetNumber(0, 1);
        gxa = data.GetNumber(0, 2);
        Finished = true;
    }

    internal double Red => gwy;

    internal double Green => gwz;

    internal double Blue => gxa;
}
