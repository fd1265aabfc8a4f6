/// <summary>
/// A measure with its unit: the value and the units record it is given in. The PMI reader takes a
/// tolerance's magnitude or a dimension's nominal value from it, with the unit's name.
/// </summary>
internal abstract class MeasureWithUnit : EntryBase
{
    internal double Value;

    internal UnitsScope Units;

    protected MeasureWithUnit(int id, string name, string text, System.Collections.Generic.Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(id, name, text, entries, ref position, flag)
    {
    }
}
