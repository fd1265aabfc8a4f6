using System.Collections.Generic;

internal sealed partial class ItemLists
{
    /// <summary>The faces held (the third list).</summary>
    public List<DatumEntry> GetItems() => GetTertiaryItems();
}
