using System.Collections.Generic;

/// <summary>
/// The sub-record that makes a grouped units record a length unit; UnitsScope.HasNestedBlockMarker
/// looks for it among the group's children. It carries no value of its own.
/// </summary>
internal sealed class MarkerRecord : UnitsScope
{
    internal MarkerRecord(ObjectData data, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(data, entries, ref position, flag)
    {
        Finished = true;
    }
}
