// Class LegendInfo
internal sealed class LegendInfo : RenderState
{

	///////////////////////////////////////////////////////////////////////////
	// Constructor
	public LegendInfo()
	{
	}

	///////////////////////////////////////////////////////////////////////////
	// Class Properties
	public System.Collections.Generic.List<ImageSpec> Items
	{
		// No list exists until one is assigned, so the getter returns null before that;
		// BuildFromDesign assigns one with an entry per legend item.
		get
		{
			return this.items;
		}
		set
		{
			// The given list is stored by reference, so later changes made through either
			// reference are shared.
			this.items = value;
		}
	}

	///////////////////////////////////////////////////////////////////////////
	// Fields
	private System.Collections.Generic.List<ImageSpec> items;
}
