internal sealed partial class ItemLists
{
	/// <summary>
	/// All three lists start empty in the constructor, and each setter replaces its list as a
	/// whole.
	/// </summary>
	private System.Collections.Generic.List<Shipment> primaryItems;
	private System.Collections.Generic.List<ComponentSource> secondaryItems;
	private System.Collections.Generic.List<DatumEntry> tertiaryItems;
	public ItemLists()
	{
		primaryItems = new System.Collections.Generic.List<Shipment>();
		secondaryItems = new System.Collections.Generic.List<ComponentSource>();
		tertiaryItems = new System.Collections.Generic.List<DatumEntry>();
	}
	/// <summary>
	/// The stored list itself is returned, so when a caller adds or removes items, this object's
	/// contents change directly.
	/// </summary>
	public System.Collections.Generic.List<Shipment> GetPrimaryItems()
	{
		return primaryItems;
	}
	public System.Collections.Generic.List<ComponentSource> GetSecondaryItems()
	{
		return secondaryItems;
	}
	/// <summary>
	/// The caller's list is kept by reference with no null check, so the getter then returns
	/// exactly what was passed, including null.
	/// </summary>
	public void SetSecondaryItems(System.Collections.Generic.List<ComponentSource> items)
	{
		secondaryItems = items;
	}
	public System.Collections.Generic.List<DatumEntry> GetTertiaryItems()
	{
		return tertiaryItems;
	}
	/// <summary>
	/// As with the other setters, the passed list becomes the stored one and is shared with the
	/// caller.
	/// </summary>
	public void SetPrimaryItems(System.Collections.Generic.List<Shipment> items)
	{
		primaryItems = items;
	}
	public void SetTertiaryItems(System.Collections.Generic.List<DatumEntry> items)
	{
		tertiaryItems = items;
	}
}
