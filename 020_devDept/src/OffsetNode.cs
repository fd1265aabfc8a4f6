using System.Collections.Generic;

/// <summary>
/// The SI part of a grouped units record: its prefix (Prefix, e.g. milli or centi) and its unit name
/// (UnitName, e.g. metre or radian), the first and second words of the record. UnitsScope reads the unit
/// and its scale from the pair.
/// </summary>
internal sealed class OffsetNode : UnitsScope
{
    internal string Prefix;

    internal string UnitName;

    internal OffsetNode(ObjectData data, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(data, entries, ref position, flag)
    {
        Prefix = data.GetString(0);
        UnitName = data.GetString(1);
        Finished = true;
    }
}
