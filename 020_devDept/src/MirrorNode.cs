using System.Collections.Generic;

/// <summary>
/// An angle measure with its unit, the factor of a conversion-based angle unit (DimensionReference).
/// </summary>
internal sealed class MirrorNode : MeasureRecord
{
    internal MirrorNode(ObjectData data, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(data, entries, ref position, flag)
    {
    }
}
