using System.Collections.Generic;

/// <summary>
/// The sub-record that makes a grouped units record an angle unit; UnitsScope.HasNestedAngularMarker
/// looks for it among the group's children. It carries no value of its own.
/// </summary>
internal sealed class AngularMarkerRecord : UnitsScope
{
    internal AngularMarkerRecord(ObjectData data, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(data, entries, ref position, flag)
    {
        Finished = true;
    }
}
