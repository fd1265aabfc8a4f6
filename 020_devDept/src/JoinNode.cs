using System.Collections.Generic;

/// <summary>
/// A length measure with its unit, the factor of a conversion-based length unit (DimensionReference).
/// </summary>
internal sealed class JoinNode : MeasureRecord
{
    internal JoinNode(ObjectData data, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(data, entries, ref position, flag)
    {
    }
}
