using System.Collections.Generic;

/// <summary>
/// The units part of a representation context: the references of its unit records (length,
/// angle, solid angle), looked up in the reader's table when the units are collected.
/// </summary>
internal sealed class BlendNode : EntryBase
{
    private List<int> unitIds = new List<int>();

    private readonly Dictionary<int, EntryBase> entries;

    internal BlendNode(ObjectData data, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(data.Index, data.Name, string.Empty, entries, ref position, flag)
    {
        this.entries = entries;
        data.GetIntegers(0, ref unitIds);
    }

    /// <summary>Adds the unit records that are units scopes; the others are skipped.</summary>
    internal void CollectUnits(ref List<UnitsScope> units)
    {
        foreach (int id in unitIds)
        {
            UnitsScope scope = EntryBase.Lookup(id, entries) as UnitsScope;
            if (scope != null)
                units.Add(scope);
        }
    }
}
