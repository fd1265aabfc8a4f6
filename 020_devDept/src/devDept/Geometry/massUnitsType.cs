namespace devDept.Geometry
{
	/// <summary>
	/// Defines the unit of mass.
	/// </summary>
	public enum massUnitsType : byte
	{
		/// <summary>
		/// Unitless is 0 and NotSupported is 11, so inserting units before NotSupported renumbers
		/// it.
		/// </summary>
		Unitless,
		Micrograms,
		Milligrams,
		Grams,
		Kilograms,
		Tons,
		Ounces,
		Pounds,
		Stones,
		ShortTons,
		LongTons,
		NotSupported
	}
}
