namespace devDept.Geometry
{
	/// <summary>
	/// Defines the unit of display line weights of CAD entities.
	/// </summary>
	public enum lineWeightUnitsType
	{
		Inches = 0,
		Millimeters = 1,
		/// <summary>
		/// Values 0 and 1 match the printing units, but 2 means something different.
		/// </summary>
		Default = 2
	}

}
