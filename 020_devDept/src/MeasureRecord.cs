using System.Collections.Generic;

/// <summary>
/// A length or angle measure with its unit, read from a parsed record as its first number (the
/// value, MeasureValue) and first reference (the units record, MeasureUnits). DimensionReference scales a
/// conversion-based unit by it.
/// </summary>
internal abstract class MeasureRecord : MeasureWithUnit
{
    private int unitId = -1;

    protected MeasureRecord(ObjectData data, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(data.Index, data.Name, string.Empty, entries, ref position, flag)
    {
        Value = data.GetNumber(0, 0);
        unitId = data.GetInteger(0, 0);
    }

    internal double MeasureValue => Value;

    internal UnitsScope MeasureUnits => Units;

    /// <summary>The unit is looked up once all records are read; an entry that is no units record leaves it null.</summary>
    internal override void ResolveReferences(Dictionary<int, EntryBase> entries, bool flag)
    {
        Units = EntryBase.Lookup(unitId, entries) as UnitsScope;
        Finished = true;
    }
}
